/*
 * Reads a board from input.txt and turns its cell codes into step weights. It builds the
 * shortest-path graph from the start cell, then prints the first move towards a target followed by
 * that target's coordinates. lines[0] holds the start, lines[2] a flag, lines[3] a target and
 * lines[4] to lines[30] the 27 grid rows. When no usable target is given, one is picked from
 * targets. The Graph constructor fills that list, so the graph must be built before picking.
 */
using System;
using System.Collections.Generic;
using System.IO;


namespace ConsoleApp2
{
    class Program
    {
        static Graph board;
        /// <summary>
        /// Filled by the Graph constructor with every cell of weight 0, 3 or 4.
        /// </summary>
        public static List<Node> targets = new List<Node>();
        static int[,] v;
        static string[] lines;
        static string s;
        static void Main(string[] args)
        {
            s = File.ReadAllText("input.txt");

            // 27 by 27 matches the 27 rows read from lines[30] down to lines[4].
            v = new int[27, 27];
            lines = s.Split('\n');

            Vector2 start = new Vector2(int.Parse( lines[0].Split(' ')[0]), int.Parse(lines[0].Split(' ')[1]));
            Vector2 opponentPos = new Vector2(int.Parse(lines[1].Split(' ')[0]), int.Parse(lines[1].Split(' ')[1]));


            // Rows are read from the last one upward and stored at y - 4, so lines[4] becomes row
            // 0 and lines[30] becomes row 26.
            for (int y = 30; y >= 4; y--)
            {
                string[] a = lines[y].Split(' ');
                
                // The last token of each row is skipped.
                for (int x = 0; x < a.Length -1; x++)
                {
                    
                    // Cell codes map to weights: -1 and -2 to 10000, 1 to 4, 2 to 3, 5 to 0 and 0
                    // to 10. Any other code keeps the array default of 0.
                    if (int.Parse(a[x]) == -1 || int.Parse(a[x]) == -2)
                    {
                        v[x, y-4] = 10000;
                        
                    }
                    if (int.Parse(a[x]) == 1)
                    {
                        v[x, y-4] = 4;
                        
                    }
                    if (int.Parse(a[x]) == 2)
                    {
                        v[x, y-4] = 3;
                        
                    }
                    if (int.Parse(a[x]) == 5)
                    {
                        v[x, y-4] = 0;
                        
                    }
                    if (int.Parse(a[x]) == 0)
                    {
                        v[x, y-4] = 10;
                    }
                        


                    
                    

                }
            }
           
            board = new Graph(v, start);
            Vector2 target = new Vector2(0, 0);

            // A nonzero flag means lines[3] holds a target; otherwise target stays (0,0), which
            // forces a new pick below.
            if (int.Parse(lines[2]) != 0)
                target = new Vector2(int.Parse(lines[3].Split(' ')[0]), int.Parse(lines[3].Split(' ')[1]));

            Vector2 centroid = new Vector2(0, 0);
            // A new target is also chosen when the given one is the start itself or sits on a
            // weight-10 cell.
            if (target == start || target == new Vector2(0, 0) || board.nodes[target.x, target.y].defaultVal == 10)
            {
                // Weighted centroid of the candidates: weight-0 cells count 5, weight-3 count 2,
                // weight-4 count 1. With no candidates divide stays 0 and the centroid stays (0,0).
                int lastCost = 1000000;
                int divide = 0;
                foreach (Node node in targets)
                {
                    if (node.defaultVal == 0)
                    {
                        divide+=5;
                        centroid += node.position*5;
                    }
                    if (node.defaultVal == 3)
                    {
                        divide+=2;
                        centroid += node.position*2;
                    }
                    if (node.defaultVal == 4)
                    {
                        divide++;
                        centroid += node.position;
                    }
                }
                // For one weight-0 cell at (2,4) and one weight-4 cell at (8,4), divide is 6 and
                // the weighted sum (18,24) gives a centroid of (3,4).
                if (divide > 0)
                    centroid /= divide;
                

                // Lowest score wins, combining path cost, distance to the centroid, distance-based
                // log terms, and fixed bonuses: 216 for weight-0, 81 for weight-3, 16 for
                // weight-4. The start cell is never picked, as a path to it has no step.
                foreach (Node node in targets)
                {
                    int cost = 0;
                    cost += node.cost;
                    cost += (int)Math.Pow((node.position - centroid).magnitude, 1);
                    // At distance 10 from the start, ln(10) truncates to 2, giving +100. ln(0.1)
                    // truncates toward zero to -2, so the next line adds 80, and the two terms
                    // together add 180.
                    cost += 50 * (int)Math.Log(0.1 * Math.Pow((node.position - start).magnitude, 2),Math.E);
                    cost -= 40 * (int)Math.Log(0.001 * Math.Pow((node.position - start).magnitude, 2), Math.E);
                    if (node.defaultVal == 0)
                    {
                        cost -= (int)Math.Pow(6, 3);
                    }
                    if (node.defaultVal == 3)
                    {
                        cost -= (int)Math.Pow(3, 4);
                    }
                    if (node.defaultVal == 4)
                    {
                        cost -= (int)Math.Pow(2, 4);
                    }
                    if (cost < lastCost && node.position != start)
                    {
                        lastCost = cost;
                        target = node.position;
                    }
                }
                // Nothing else left to pick: head for (0,0), as on turn 0.
                if (target == start)
                    target = new Vector2(0, 0);
            }

            
            
            // path[0] is the start and path[1] the first step toward the target.
            List<Node> path = board.ReturnPath(target);

            Vector2 right = new Vector2(1, 0);
            Vector2 left = new Vector2(-1, 0);
            Vector2 up = new Vector2(0, 1);
            Vector2 down = new Vector2(0, -1);


            // The vertical words are swapped relative to the y offset. Row y comes from lines[y +
            // 4], so a larger y sits further down the file and a +1 step prints "down".
            if (path[1].position - path[0].position == up)
            {
                Console.WriteLine("down");
            }
            if (path[1].position - path[0].position == down)
            {
                Console.WriteLine("up");
            }
            if (path[1].position - path[0].position == right)
            {
                Console.WriteLine("right");
            }
            if (path[1].position - path[0].position == left)
            {
                Console.WriteLine("left");
            }
                // The chosen target is printed after the move in "x y" form, the same shape in
                // which lines[0] and lines[3] are read.
                Console.WriteLine(target.x.ToString() + " " + target.y.ToString());

        }
    }
}
