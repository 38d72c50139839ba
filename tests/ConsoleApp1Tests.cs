/*
 * Runs ConsoleApp1 for one turn from the board centre and expects exactly two lines: one of the
 * four moves, then hi.
 */
using Xunit;

namespace Tests
{
    public class ConsoleApp1Tests
    {
        [Fact]
        public void PrintsOneOfTheFourMovesThenHi()
        {
            string[] output = Bot.Run("ConsoleApp1", Bot.Turn(13, 13, 0, ""));
            Assert.Contains(output[0], new[] { "up", "down", "left", "right" });
            Assert.Equal(new[] { output[0], "hi" }, output);
        }
    }
}
