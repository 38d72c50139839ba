/*
 * Grid coordinate pair, with x as the column and y as the row.
 */
namespace SnailPoints
{
	struct Point
	{
		public int x, y;
		public Point(int x, int y)
		{
			this.x = x;
			this.y = y;
		}
	}
}
