/*
 * Builds a square grid graph of weighted cells and finds, from one start cell, the cheapest cost
 * and predecessor of every reachable cell. The constructor creates the nodes and adds candidate
 * cells to Program.targets. It then links each cell to its four-way neighbours, seeds the start's
 * neighbours and runs repeated relaxation passes until the costs stop changing. ReturnPath
 * afterwards follows predecessor links from a target back to the start. Node.UpdateNode does each
 * relaxation and reads the static startNode, so startNode must be set before any relaxation runs.
 */
using System.Collections.Generic;

namespace ConsoleApp2
{
    class Graph
    {
        public Node[,] nodes;
        public Node bestLocation;
        /// <summary>
        /// Static so that Node.DefaultValue can tell where a predecessor chain ends; building a
        /// second Graph replaces it for every node.
        /// </summary>
        public static Node startNode;
        public List<Node> path = new List<Node>();
        Node currentNode;
        /// <summary>
        /// Cost snapshot indexed y * n + x, so cell (2,1) on a 27-wide grid is index 29; cells not
        /// yet reached stay 0.
        /// </summary>
        int[] distances;
        public Graph(int[,] values, Vector2 start)
        {
            // Both dimensions come from values.GetLength(0), so the grid is taken as square.
            nodes = new Node[values.GetLength(0), values.GetLength(0)];
            distances = new int[nodes.GetLength(0) * nodes.GetLength(0)];
            for (int a = 0; a < distances.Length; a++)
            {
                distances[a] = 0;
            }
            for (int x = 0; x < values.GetLength(0); x++)
            {
                for (int y = 0; y < values.GetLength(1); y++)
                {
                    nodes[x, y] = new Node(new Vector2(x, y), values.GetLength(0), values[x, y]);
                    // True exactly for weights 0, 3 and 4. Weight 3 fails the inner != 3 test, so
                    // the negation is true; weight 10 passes both inner tests and is not 4, so it
                    // is skipped.
                    if (!(nodes[x, y].defaultVal != 0 && nodes[x, y].defaultVal != 3) || (nodes[x, y].defaultVal == 4))
                    {
                        Program.targets.Add(nodes[x, y]);
                    }
                    
                }
            }
            for (int x = 0; x < values.GetLength(0); x++)
            {
                for (int y = 0; y < values.GetLength(1); y++)
                {
                    foreach (Vector2 vector in Node.adjacents)
                    {
                        // A neighbour is linked only when clamping the shifted position to the
                        // grid corners leaves it unchanged, so border cells get two or three edges
                        // instead of four.
                        if ((nodes[x,y].position + vector) == Vector2.Clamp(nodes[x, y].position + vector, new Vector2(0, 0), new Vector2(nodes.GetLength(0) - 1, nodes.GetLength(0) - 1)))
                        {
                            nodes[x, y].edges.Add(nodes[x + vector.x, y + vector.y]);
                        }
                        
                    }
                }
            }
            nodes[start.x, start.y].cost = 0;

            startNode = nodes[start.x, start.y];
            startNode.cost = 0;
            currentNode = startNode;
            distances[0] = startNode.cost;

            // The start keeps no predecessor, so BellmanFord never relaxes from it; its neighbours
            // are seeded here instead.
            foreach (Node node in startNode.edges)
            {
                if (node.UpdateNode(startNode))
                {
                    distances[(node.position.y * nodes.GetLength(0)) + node.position.x] = node.cost;
                }
            }
            BellmanFord(ref distances);
            
            
            
        }
        /// <summary>
        /// Each pass relaxes the edges of every node that already has a predecessor and records the
        /// resulting costs in a fresh array. If any entry differs from the previous pass, it
        /// recurses with the new array, so it stops only after a pass changes nothing. Every extra
        /// pass adds a stack frame.
        /// </summary>
        void BellmanFord(ref int[] costs)
        {
            int[] newDistances = new int[nodes.GetLength(0) * nodes.GetLength(0)];
            for (int a = 0; a < newDistances.Length; a++)
            {
                newDistances[a] = 0;
            }
            for (int x = 0; x < nodes.GetLength(0); x++)
            {
                for (int y = 0; y < nodes.GetLength(1); y++)
                {
                    if (nodes[x, y].predecessor != null)
                    {
                        newDistances[(nodes[x, y].position.y * nodes.GetLength(0)) + nodes[x, y].position.x] = nodes[x, y].cost;

                        foreach (Node node in nodes[x, y].edges)
                        {
                            if (node.UpdateNode(nodes[x, y]))
                            {
                                newDistances[(node.position.y * nodes.GetLength(0)) + node.position.x] = node.cost;
                            }
                        }
                    }
                    
                }
            }
            // Ends true only when every entry matched; the first mismatch breaks out with false.
            bool equals = false;
            
                        
            
            for (int a = 0; a < newDistances.Length; a++)
            {
                if (costs[a] == newDistances[a])
                    equals = true;
                else
                {
                    equals = false;
                    break;
                }
            }
            if (!equals)
                BellmanFord(ref newDistances);
            
        }

        /// <summary>
        /// The returned list runs from the start first to the target last. path is a field and is
        /// not cleared, so each call adds to the previous result.
        /// </summary>
        public List<Node> ReturnPath(Vector2 target)
        {
            
            predecessorRecursiver(nodes[target.x, target.y]);
            return path;
        }
        void predecessorRecursiver(Node pre)
        {
            // Prepending at each step reverses the walk, which runs from the target back to the
            // start.
            path.Insert(0, pre);
            if (pre == startNode)
                return;
            else
                predecessorRecursiver(pre.predecessor);
            
        }
    }
    
}
