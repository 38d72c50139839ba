/*
 * Chooses a move by brute force. For every step count from 1 to n, it enumerates all binary step
 * sequences. Each sequence is walked in four direction pairs (up/right, down/right, down/left,
 * up/left), summing grid values and giving up on a negative cell. The best move for each length is
 * scored by points per step, and the best length's move is returned.
 */
namespace SnailPoints
{
	class SMN
	{
		/// <summary>
		/// f is filled position by position. A 0 entry is a vertical step and a 1 entry is a
		/// horizontal step, and recursion bottoms out at k == n with one full sequence. max and res
		/// carry the best sum and its move across every call.
		/// </summary>
		static void nBit(int k, int n, int[] f, int[,] l, int x, int y, ref int max, ref string res)
		{
			int cnt;

			if ( k == n )
			{
				cnt = 0;
				int tmpx = x;
				int tmpy = y;
				for (int i = 0; i < n; i++)
				{
					if (f[i] == 0)
						tmpy--;
					else	tmpx++;
					if (l[tmpy, tmpx] < 0)
					{
						cnt = -1;
						break;
					}
					cnt += l[tmpy, tmpx];
				}
				if (cnt > max)
				{
					max = cnt;
					// Only the first step of the sequence decides the reported move.
					res = (f[0] == 0) ? "up\nhi" : "right\nhi";
				}
			
                cnt = 0;
                tmpx = x;
                tmpy = y;
				for (int i = 0; i < n; i++)
				{
					if (f[i] == 0)
						tmpy++;
					else	tmpx++;
					if (l[tmpy, tmpx] < 0)
					{
						cnt = -1;
						break;
					}
					cnt += l[tmpy, tmpx];
				}
				// The second and fourth direction pairs use >=, so a tie lets them replace the
				// move. This includes a -1 blocked path against an initial max of -1.
				if (cnt >= max)
				{
					max = cnt;
					res = (f[0] == 0) ? "down\nhi" : "right\nhi";
				}

                cnt = 0;
                tmpx = x;
                tmpy = y;
				for (int i = 0; i < n; i++)
				{
					if (f[i] == 0)
						tmpy++;
					else	tmpx--;
					if (l[tmpy, tmpx] < 0)
					{
						cnt = -1;
						break;
					}
					cnt += l[tmpy, tmpx];
				}
				if (cnt > max)
				{
					max = cnt;
					res = (f[0] == 0) ? "down\nhi" : "left\nhi";
				}

                cnt = 0;
                tmpx = x;
                tmpy = y;
				for (int i = 0; i < n; i++)
				{
					if (f[i] == 0)
						tmpy--;
					else tmpx--;
					if (l[tmpy, tmpx] < 0)
					{
						cnt = -1;
						break;
					}
					cnt += l[tmpy, tmpx];
				}
				if (cnt >= max)
				{
					max = cnt;
					res = (f[0] == 0) ? "up\nhi" : "left\nhi";
				}
			}
			else
			{
				for (int i = 0; i <= 1; i++)
				{
					f[k] = i;
					nBit(k + 1, n, f, l, x, y, ref max, ref res);
				}
			}
		}

		static string play(Board brd, int n)
		{
			int x = brd.me.x;
			int y = brd.me.y;
			int[,] l = brd.l;
			// Index 0 is unused. Slot i holds the result for paths of length i.
			ResultWay[] res = new ResultWay[n+1];
			for (int i = 1; i < res.Length; i++)
			{
				string temp = "error\nhi";
				int tempCnt = -1;
				int[] seq = new int[i];
				nBit(0, i, seq, l, x, y, ref tempCnt, ref temp);
				// For example, a best sum of 6 over 3 steps gives a point of 2.0.
				res[i] = new ResultWay((double)tempCnt/i, i, temp);
			}

			ResultWay max = new ResultWay(-1, 0, "error\nhi");
			// The first length is always taken, and later lengths only win when strictly higher,
			// so ties keep the shorter length.
			for (int j = 1; j < res.Length; j++)
				if (max.point == -1 || res[j].point > max.point)
					max = res[j];

			return max.move;
		}

		
		public static string play(Board brd)
		{
			int cycle = brd.cycle;
			// For example, cycle 50 gives 12 and cycle 95 gives 6. At cycle 89 both formulas give
			// 12.
			int n = (cycle < 89 ? 12 : 100 - cycle + 1);
			return play(brd, n);
		}
	}
}
