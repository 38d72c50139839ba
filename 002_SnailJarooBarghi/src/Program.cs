/*
 * Reads one turn of game state, picks a move, and prints it. The state is each player's position
 * and score, a cycle count, a message string and a 27 by 27 integer grid. play returns a direction
 * line followed by a message line. It chooses its branch from the incoming msg, using the same
 * values it emits: dor, left, right, up1, up2, down1 and down2.
 */
using System;
using System.IO;

namespace SnailJarooBarghi
{
    /// <summary>
    /// Holds one player's coordinates and score; play indexes the grid as l[y, x], so y picks the
    /// row.
    /// </summary>
    struct Info
    {
        public int x, y, score;
    }

    class Program
    {
        // ورودی از سیستم کد‌نویسی
        static void IdinInput(out Info me, out Info enemy, out int cycle, out string msg, int[,] l)
        {
            // The console lines come in this order: own x y score, enemy x y score, cycle,
            // message, then 27 rows of 27 whitespace-separated integers.
            string s = Console.ReadLine();
            string[] ss = s.Split();
            me.x = int.Parse(ss[0]);
            me.y = int.Parse(ss[1]);
            me.score = int.Parse(ss[2]);

            s = Console.ReadLine();
            ss = s.Split();
            enemy.x = int.Parse(ss[0]);
            enemy.y = int.Parse(ss[1]);
            enemy.score = int.Parse(ss[2]);

            s = Console.ReadLine();
            cycle = int.Parse(s);

            s = Console.ReadLine();
            msg = s;

            for (int i = 0; i < 27; i++)
            {
                s = Console.ReadLine();
                ss = s.Split();
                for (int j = 0; j < 27; j++)
                    l[i, j] = int.Parse(ss[j]);
            }
        }

        // ورودی از فایل
        static void input(out Info me, out Info enemy, out int cycle, out string msg, int[,] l)
        {
            string[] s = File.ReadAllLines("input.txt");
            string[] ss = s[0].Split();
            me.x = int.Parse(ss[0]);
            me.y = int.Parse(ss[1]);
            me.score = int.Parse(ss[2]);

            ss = s[1].Split();
            enemy.x = int.Parse(ss[0]);
            enemy.y = int.Parse(ss[1]);
            enemy.score = int.Parse(ss[2]);

            cycle = int.Parse(s[2]);

            msg = s[3];

            for (int i = 4; i < 31; i++)
            {
                ss = s[i].Split();
                for (int j = 0; j < 27; j++)
                    l[i - 4, j] = int.Parse(ss[j]);
            }
        }

        static string play(Info me, Info enemy, int cycle, string msg, int[,] l)
        {
            int x = me.x, y = me.y;

            // At each corner of the 1 to 25 square the walk turns clockwise and sets dor; for
            // example, x 25 and y 1 gives down.
            if (y == 1 && x == 1)
                return "right\ndor";
            if (y == 1 && x == 25)
                return "down\ndor";
            if (y == 25 && x == 25)
                return "left\ndor";
            if (y == 25 && x == 1)
                return "up\ndor";

            // While msg is dor, a position on an edge keeps following that edge, so the walk
            // circles the border.
            if (y == 1 && msg == "dor")
                return "right\ndor";
            if (x == 25 && msg == "dor")
                return "down\ndor";
            if (y == 25 && msg == "dor")
                return "left\ndor";
            if (x == 1 && msg == "dor")
                return "up\ndor";

            // From row 14 down, the bot moves along the row while the next cell is non-negative
            // and steps down otherwise. At column 25 or 1 it steps down with down1 or down2, which
            // flips its direction on the next turn. For example, msg right at x 25 gives down with
            // down1, and down1 then makes it go left.
            if (y >= 14)
                if (msg == "right" || msg == "down2")
                {
                    if (x + 1 < 26)
                    {
                        if (l[y, x + 1] >= 0)
                            return "right\nright";
                        else
                            return "down\nright";
                    }
                    else
                        return "down\ndown1";
                }

                else if (msg == "left" || msg == "down1")
                {
                    if (x - 1 > 0)
                    {
                        if (l[y, x - 1] >= 0)
                            return "left\nleft";
                        else
                            return "down\nleft";
                    }
                    else
                        return "down\ndown2";
                }

            // Rows above 10 mirror this sweep upward, using up1 and up2.
            if (y < 10)
                if (msg == "right" || msg == "up2")
                {
                    if (x + 1 < 26)
                    {
                        if (l[y, x + 1] >= 0)
                            return "right\nright";
                        else
                            return "up\nright";
                    }
                    else
                        return "up\nup1";
                }

                else if (msg == "left" || msg == "up1")
                {
                    if (x - 1 > 0)
                    {
                        if (l[y, x - 1] >= 0)
                            return "left\nleft";
                        else
                            return "up\nleft";
                    }
                    else
                        return "up\nup2";
                }

            // Rows 10 to 14 that reach this line move up with up2. This includes row 14 when msg
            // matched neither branch above, and up2 then makes the sweep in rows below 10 head
            // right.
            if (y >= 10 && y <= 14)
                return "up\nup2";

            // Any other case, such as a row below 10 with an unexpected msg, moves right.
            return "right\nright";
        }

        static void Main(string[] args)
        {
            Info me;
            Info enemy;
            int cycle;
            string msg;
            int[,] l = new int[27, 27];
            // Console.Write prints both lines through the embedded newline, with no trailing
            // newline.
            input(out me, out enemy, out cycle, out msg, l);
            string ans = play(me, enemy, cycle, msg, l);
            Console.Write(ans);
        }
    }
}
