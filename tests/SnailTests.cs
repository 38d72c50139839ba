/*
 * Checks Snail's opening move, and how it turns and rewrites its step message near the -1 border.
 */
using Xunit;

namespace Tests
{
    public class SnailTests
    {
        [Fact]
        public void TurnZeroStartsFromOneRight()
        {
            Assert.Equal(new[] { "right", "1 right" }, Bot.Run("Snail", Bot.Turn(13, 13, 0, "")));
        }

        /// <summary>
        /// Turns run counter-clockwise, right to up to left to down, and only a right message
        /// raises the number.
        /// </summary>
        [Theory]
        [InlineData(25, 13, "1 right", "up", "2 up")]
        [InlineData(13, 2, "2 up", "left", "2 left")]
        [InlineData(25, 13, "2 right", "up", "3 up")]
        [InlineData(1, 13, "2 left", "down", "2 down")]
        [InlineData(13, 1, "2 up", "left", "2 left")]
        [InlineData(13, 25, "2 down", "right", "2 right")]
        public void AWallAheadTurnsAndTheMessageCarriesTheStep(int x, int y, string msg, string move, string next)
        {
            Assert.Equal(new[] { move, next }, Bot.Run("Snail", Bot.Turn(x, y, 4, msg)));
        }
    }
}
