/*
 * Checks that SnailPoints takes the first step of the path worth the most points, with -1 cells
 * blocking, and prints hi.
 */
using Xunit;

namespace Tests
{
    public class SnailPointsTests
    {
        [Fact]
        public void TakesTheFirstMoveOfTheRichestPath()
        {
            string input = Bot.Turn(13, 13, 0, "", (11, 13, 5), (12, 13, 5), (13, 14, 1));
            Assert.Equal(new[] { "left", "hi" }, Bot.Run("SnailPoints", input));
        }

        [Fact]
        public void ANegativeCellBlocksAPath()
        {
            // Ten points lie beyond the -1, yet the one point below wins.
            string input = Bot.Turn(13, 13, 0, "", (14, 13, -1), (15, 13, 5), (16, 13, 5), (13, 14, 1));
            Assert.Equal(new[] { "down", "hi" }, Bot.Run("SnailPoints", input));
        }
    }
}
