/*
 * Builds the board from the file, asks SMN for a move, and prints it.
 */
using System;

namespace SnailPoints
{
	class Program
	{
		static void Main(string[] args)
		{
			string res;
			Board brd = new Board();
			res = SMN.play(brd);

			Console.Write(res);
		}
	}
}
