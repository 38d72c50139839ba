/*
 * Reads the game state from input.txt when a Board is built: our position and score, the
 * opponent's position and score, the cycle number, a message line, and a 27-by-27 integer grid.
 * IdinInput parses the same layout from standard input, but into the caller's out parameters and
 * array instead of the fields.
 */
using System;
using System.IO;

namespace SnailPoints
{
	struct Info
	{
		public int x, y, score;
	}

	class Board
	{
		public Info me, enemy;
		public int cycle;
		public string msg;
		/// <summary>
		/// Indexed as [row, column], which the solvers read as [y, x]. They treat negative cells as
		/// blocked.
		/// </summary>
		public int[,] l = new int[27, 27];

		public Board()
		{
			input();
		}

		void input()
		{
			string[] lines = File.ReadAllLines("input.txt");
			// Split() with no arguments splits on whitespace, so each line is space-separated
			// numbers.
			string[] tmp = lines[0].Split();

			me.x = int.Parse(tmp[0]);
			me.y = int.Parse(tmp[1]);
			me.score = int.Parse(tmp[2]);

			tmp = lines[1].Split();

			enemy.x = int.Parse(tmp[0]);
			enemy.y = int.Parse(tmp[1]);
			enemy.score = int.Parse(tmp[2]);

			cycle = int.Parse(lines[2]);

			msg = lines[3];

			for (int i = 4; i < 31; i++)
			{
				tmp = lines[i].Split();
				for (int j = 0; j < 27; j++)
				{
					l[i - 4, j] = Int32.Parse(tmp[j]);
				}
			}
		}


		//for IDIN
		public void IdinInput(out Info me, out Info enemy, out int cycle, out string msg, int[,] l)
		{
			string line = Console.ReadLine();
			string[] tmp = line.Split();
			//format parsing
			me.x = Int32.Parse(tmp[0]);
			me.y = Int32.Parse(tmp[1]);
			me.score = Int32.Parse(tmp[2]);

			line = Console.ReadLine();
			tmp = line.Split();
			//format parsing
			enemy.x = Int32.Parse(tmp[0]);
			enemy.y = Int32.Parse(tmp[1]);
			enemy.score = Int32.Parse(tmp[2]);

			line = Console.ReadLine();
			cycle = Int32.Parse(line);

			line = Console.ReadLine();
			msg = line;

			for (int i = 0; i < 27; i++)
			{
				line = Console.ReadLine();
				tmp = line.Split();
				for (int j = 0; j < 27; j++)
				{
					l[i,j] = Int32.Parse(tmp[j]);
				}
			}
		}
	}
}
