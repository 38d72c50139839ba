using System;

namespace Snail
{
    struct Info
    {
        public int x, y;
        public int score;
    };
    class Program
    {
        /// <summary>
        /// Reads input.txt in a fixed layout: my "x y score" on the first line, the enemy's on the
        /// second, the cycle number on the third, the saved message on the fourth, and then 27 rows
        /// of 27 space-separated integers. The array l must already be allocated with at least 27
        /// by 27 cells.
        /// </summary>
        static private void input(out Info me, out Info enemy, out int cycle, out string msg, int[,] l)
        {
            //文件输入输出  
            string[] lines = System.IO.File.ReadAllLines(@"input.txt");
            string[] a = lines[0].Split();
            me.x = int.Parse(a[0]);
            me.y = int.Parse(a[1]);
            me.score = int.Parse(a[2]);

            string[] b = lines[1].Split(); 
            enemy.x = int.Parse(b[0]);
            enemy.y = int.Parse(b[1]);
            enemy.score = int.Parse(b[2]);


            cycle = int.Parse(lines[2]);
            msg = lines[3];
            for (int i = 4; i < 31; i++)
            {
                string[] c = lines[i].Split();
                for (int j = 0; j < 27; j++)
                    l[i - 4, j] = int.Parse(c[j]);
            }

        }

        /// <summary>
        /// The message passed between turns holds "n direction", where n is how far ahead to check
        /// for a wall. The reply has the move on its first line and the next message on its second.
        /// </summary>
        static string play(Info me, Info enemy, int cycle, string msg, int[,] l)
        {
            int n = 1;
            string t = "right";
            int y0 = me.y;
            int x0 = me.x;

            if (cycle > 0) 
                {
                // The message must contain a number and a direction separated by a single space.
                n = int.Parse(msg.Split(' ')[0]);
                t = msg.Split(' ')[1];
                }

 
            // Blocked moves turn right to up, up to left, left to down and down to right. Only the
            // turn from right adds one to n. For example, with x0 = 25 and n = 2, the check
            // reaches column 27, so the reply is "up\n3 up".
            if (t == "right")
            {
                // The board is indexed [row, column], so y comes first; a cell value of -1 counts
                // as a wall here, and so does a cell beyond the board.
                if (x0 + n > 26 || l[y0, x0 + n] == -1)
                { t = "up"; n++; return "up\n" + n + " " + t; }
                else
                { return "right\n" + n + " " + t; }
            }
            if (t == "left")
            {
                if (x0 - n < 0 || l[y0, x0 - n] == -1)
                { t = "down"; return "down\n" + n + " " + t; }
                else
                { return "left\n" + n + " " + t; }
            }
            if (t == "up")
            {
                if (y0 - n < 0 || l[y0 - n, x0] == -1)
                { t = "left"; return "left\n" + n + " " + t; }
                else
                { return "up\n" + n + " " + t; }
            }
            if (t == "down")
            {
                if (y0 + n > 26 || l[y0 + n, x0] == -1)
                { t = "right"; return "right\n" + n + " " + t; }
                else
                { return "down\n" + n + " " + t; }
            }
            // A direction other than the four handled gives an empty reply.
            return "";

        }


        static void Main(string[] args)
        {
            Info me, enemy;
            int cycle;
            string msg;
            int[,] l = new int[27, 27];
            input(out me, out enemy, out cycle, out msg, l);
            string output = play(me, enemy, cycle, msg, l);
            Console.Write(output);
        }
    }


}
