/*
 * Runs SnailJarooBarghi on turn 7 and checks the move and message: a clockwise edge walk carried
 * by the message dor, and row-dependent sweeps in the interior.
 */
using Xunit;

namespace Tests
{
    public class SnailJarooBarghiTests
    {
        static string[] Play(int x, int y, string msg, params (int x, int y, int value)[] cells)
        {
            return Bot.Run("SnailJarooBarghi", Bot.Turn(x, y, 7, msg, cells));
        }

        [Fact]
        public void SweepsRightInTheLowerRows()
        {
            Assert.Equal(new[] { "right", "right" }, Play(5, 20, "right"));
        }

        [Theory]
        [InlineData(1, 1, "right")]
        [InlineData(25, 1, "down")]
        [InlineData(25, 25, "left")]
        [InlineData(1, 25, "up")]
        public void ACornerTurnsClockwiseAndSaysDor(int x, int y, string move)
        {
            // With no message, each corner starts the next clockwise side and sets dor.
            Assert.Equal(new[] { move, "dor" }, Play(x, y, ""));
        }

        [Theory]
        [InlineData(10, 1, "right")]
        [InlineData(25, 10, "down")]
        [InlineData(10, 25, "left")]
        [InlineData(1, 10, "up")]
        public void DorKeepsTheEdgeWalk(int x, int y, string move)
        {
            Assert.Equal(new[] { move, "dor" }, Play(x, y, "dor"));
        }

        [Fact]
        public void TheLowerSweepStepsDownAtANegativeCellAndAtColumn25()
        {
            // A -1 to the right of the row 20 sweep gives down but keeps the message right.
            Assert.Equal(new[] { "down", "right" }, Play(5, 20, "right", (6, 20, -1)));
            // At column 25, the message down2 moves down and counts on to down1.
            Assert.Equal(new[] { "down", "down1" }, Play(25, 20, "down2"));
        }

        [Fact]
        public void RowsTenToThirteenGoUp()
        {
            // Row 12 under the message right moves up with the message up2.
            Assert.Equal(new[] { "up", "up2" }, Play(5, 12, "right"));
        }
    }
}
