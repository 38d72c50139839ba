/*
 * Pairs a candidate's score and step count with the move text it produces.
 */
namespace SnailPoints
{
	struct ResultWay
	{
		public double cnt, point;
		public string move;
		public ResultWay(double point, int cnt, string move)
		{
			this.point = point;
			this.cnt = cnt;
			this.move = move;
		}
	}
}
