/*
 * Runs ConsoleApp2 for single turns from (13, 13), checking the move and the target cell printed
 * as the message, column first.
 */
using Xunit;

namespace Tests
{
    public class ConsoleApp2Tests
    {
        [Fact]
        public void HeadsUpForTheFivePointCellThreeRowsAbove()
        {
            Assert.Equal(new[] { "up", "13 10" }, Bot.Run("ConsoleApp2", Bot.Turn(13, 13, 0, "", (13, 10, 5))));
        }

        [Fact]
        public void KeepsAPresetTargetThatStillHoldsPoints()
        {
            // On turn 5 the message 20 13 acts as a preset target and is kept, though (13, 10) is
            // closer.
            string input = Bot.Turn(13, 13, 5, "20 13", (13, 10, 5), (20, 13, 5));
            Assert.Equal(new[] { "right", "20 13" }, Bot.Run("ConsoleApp2", input));
        }

        [Theory]
        [InlineData("20 13")]
        [InlineData("13 13")]
        public void PicksAgainWhenThePresetTargetIsEmptyOrTheSnailsOwnCell(string preset)
        {
            // A preset that holds no points, or names the snail's own cell, is dropped for the
            // five-point cell above.
            string input = Bot.Turn(13, 13, 5, preset, (13, 10, 5));
            Assert.Equal(new[] { "up", "13 10" }, Bot.Run("ConsoleApp2", input));
        }

        [Fact]
        public void NeverPicksTheSnailsOwnCell()
        {
            string input = Bot.Turn(13, 13, 0, "", (13, 13, 5), (20, 13, 5));
            Assert.Equal(new[] { "right", "20 13" }, Bot.Run("ConsoleApp2", input));
        }

        [Theory]
        [InlineData(0, "", 0)]
        [InlineData(5, "13 13", 5)]
        public void HeadsForTheCornerWhenNothingElseIsLeft(int turn, string preset, int ownCell)
        {
            // With nothing positive off the snail's own cell, the target becomes 0 0, which up and
            // left both approach.
            string[] output = Bot.Run("ConsoleApp2", Bot.Turn(13, 13, turn, preset, (13, 13, ownCell)));
            Assert.Contains(output[0], new[] { "up", "left" });
            Assert.Equal("0 0", output[1]);
        }

        [Fact]
        public void GoesAroundABlockedCell()
        {
            // The -1 at (13, 12) blocks the straight way up.
            string[] output = Bot.Run("ConsoleApp2", Bot.Turn(13, 13, 0, "", (13, 10, 5), (13, 12, -1)));
            Assert.Contains(output[0], new[] { "left", "right" });
            Assert.Equal("13 10", output[1]);
        }
    }
}
