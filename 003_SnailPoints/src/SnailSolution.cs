/*
 * Chooses a move from sixteen fixed short patterns (the Way subclasses) by taking the highest
 * point sum. If the best sum is exactly zero, it scans square rings of radius 2 to 25 around the
 * player. Each ring's best cell value is weighted by its distance, and path then takes one step
 * toward the chosen cell while avoiding blocked cells and a position reported in msg.
 */
using System;

namespace SnailPoints
{
	class SnailSolution
	{	
		//잡히는 포인트를 고려하여 여러 방식으로 갔을 때 잡히는 포인트가 최대가 되는 것을 선택
		//최대 포인트가 0이면, 다른 방법으로 감.
		public static string play(Board brd)
		{
			int x = brd.me.x;
			int y = brd.me.y;
			int[,] l = brd.l;
			string msg = brd.msg; //^_^ or current position (only for first cycle)
			int cycle = brd.cycle;
			// Slot 0 stays null so that Way1..Way16 match their indices, which is why both loops
			// start at 1.
			Way[] ways = new Way[17];

			ways[0] = null;
			ways[1] = new Way1(brd);
			ways[2] = new Way2(brd);
			ways[3] = new Way3(brd);
			ways[4] = new Way4(brd);
			ways[5] = new Way5(brd);
			ways[6] = new Way6(brd);
			ways[7] = new Way7(brd);
			ways[8] = new Way8(brd);
			ways[9] = new Way9(brd);
			ways[10] = new Way10(brd);
			ways[11] = new Way11(brd);
			ways[12] = new Way12(brd);
			ways[13] = new Way13(brd);
			ways[14] = new Way14(brd);
			ways[15] = new Way15(brd);
			ways[16] = new Way16(brd);

			for (int i = 1; i < ways.Length; i++)
			{
				ways[i].calc();
			}

			double max = -1;
			string move = "right\nhi";
			for (int i = 1; i < ways.Length; i++)
			{
				// The first way is always taken, and strict > keeps the earlier way on ties. If
				// every pattern is blocked, max ends at -1 and the default move text is returned.
				if (max == -1 || ways[i].result.point > max)
				{
					max = ways[i].result.point;
					move = ways[i].result.move;
				}
			}

			if (max == 0)
			{
				Point nsd = new Point(-1, -1);
				double tmpmax = -1;
				for (int n = 2; n <= 25; n++){
					double tmp;
					Point p = nearest(x, y, n, l, out tmp);
					// For example, a ring maximum of 5 at distance 2 scores 5 * 1000 / 2 = 2500.
					double dis = (tmp * 1000) / distance(new Point(x, y), p);
					if (tmpmax == -1 || dis > tmpmax)
					{
						tmpmax = dis;
						nsd = p;
					}
				}
				move = path(new Point(x, y), nsd, l, msg);
			}
			return move;
		}

		//좌표간 거리
		static double distance(Point p1, Point p2)
		{
			return Math.Sqrt((p1.x - p2.x) * (p1.x - p2.x) + (p1.y - p2.y) * (p1.y - p2.y));
		}

		/// <summary>
		/// Scans only the cells at Chebyshev distance n from (x, y) that lie inside 0..26, and
		/// returns the highest value and its cell. Because of &gt;=, later cells in row order win
		/// ties. If no ring cell is inside the grid, it returns (-1, -1) with max -1.
		/// </summary>
		static Point nearest(int x, int y, int n, int[,] l, out double max)
		{
			Point p = new Point(-1, -1);
			max = -1;
			// For n of 26 or more, it returns the sentinel without scanning.
			if (n >= 26) return p;
			for (int i = y - n; i <= y + n; i++)
				for (int j = x - n; j <= x + n; j++)
					if (i >= 0 && i <= 26 && j >= 0 && j <= 26)
					{
						if ((i == y - n || i == y + n || x == j - n || x == j + n))
						{
							if (max == -1 || l[i, j] >= max)
							{
								max = l[i, j];
								p = new Point(j, i);
							}
						}
					}
			return p;
		}

		//경로 구하기
		static string path(Point src, Point dest, int[,] l, string msg)
		{
			int x = src.x, y = src.y;
			int failX = -1, failY = -1;
			// Any message other than these two markers is parsed as "x y" of a cell that must not
			// be entered.
			if (msg != "^_^" && msg != "hi")
			{
				string[] tokens = msg.Split();
				failX = int.Parse(tokens[0]);
				failY = int.Parse(tokens[1]);
			}

			// The second output line echoes the current position.
			string move = x + " " + y;

			if (dest.x == -1 && dest.y == -1) return "error\nhi";

			// Each branch tries the direction toward dest first, then rotates clockwise. A
			// direction is accepted only when that neighbour is non-negative and is not the fail
			// cell. When dest equals src, the left-first branch is used.
			if (dest.y < src.y)
			{
				if (l[y - 1, x] >= 0 && (y - 1 != failY || x != failX))
					return "up\n" + move;
				else if (l[y, x + 1] >= 0 && (y != failY || x + 1 != failX))
					return "right\n" + move;
				else if (l[y + 1, x] >= 0 && (y + 1 != failY || x != failX))
					return "down\n" + move;
				else if (l[y, x - 1] >= 0 && (y != failY || x - 1 != failX))
					return "left\n" + move;

			}
			if (dest.y == src.y)
			{
				if (dest.x > src.x)
				{
					if (l[y, x + 1] >= 0 && (y != failY || x + 1 != failX))
						return "right\n" + move;
					else if (l[y + 1, x] >= 0 && (y + 1 != failY || x != failX))
						return "down\n" + move;
					else if (l[y, x - 1] >= 0 && (y != failY || x - 1 != failX))
						return "left\n" + move;
					else if (l[y - 1, x] >= 0 && (y - 1 != failY || x != failX))
						return "up\n" + move;
				}
				else
				{
					if (l[y, x - 1] >= 0 && (y != failY || x - 1 != failX))
						return "left\n" + move;
					else if (l[y - 1, x] >= 0 && (y - 1 != failY || x != failX))
						return "up\n" + move;
					else if (l[y, x + 1] >= 0 && (y != failY || x + 1 != failX))
						return "right\n" + move;
					else if (l[y + 1, x] >= 0 && (y + 1 != failY || x != failX))
						return "down\n" + move;
				}
			}
			if(dest.y > src.y){
				if (l[y + 1, x] >= 0 && (y + 1 != failY || x != failX))
					return "down\n" + move;
				else if (l[y, x - 1] >= 0 && (y != failY || x - 1 != failX))
					return "left\n" + move;
				else if (l[y - 1, x] >= 0 && (y - 1 != failY || x != failX))
					return "up\n" + move;
				else if (l[y, x + 1] >= 0 && (y != failY || x + 1 != failX))
					return "right\n" + move;
			}
			// Reached when every neighbour is blocked or is the fail cell.
			return "error\n" + move;
		}
	}
}
