/*
 * Represents one grid cell for the shortest-path search: its position, weight, neighbour list,
 * best known cost and predecessor. UpdateNode relaxes the cell from a neighbour. DefaultValue
 * picks the step weight by walking that neighbour's predecessor chain back to Graph.startNode.
 */
using System.Collections.Generic;

namespace ConsoleApp2
{
    public class Node
    {
        int value;
        Node requestingNode;
        public static readonly Vector2[] adjacents = { new Vector2(1, 0), new Vector2(-1, 0), new Vector2(0, 1), new Vector2(0, -1) };

        #region Locals
        private Vector2 _position;
        public Vector2 position { get { return _position; } private set { _position = value; } }
        public bool visited;
        public List<Node> edges = new List<Node>();
        /// <summary>
        /// int.MaxValue marks an unreached cell, so any finite offer from a neighbour replaces it.
        /// </summary>
        public int cost = int.MaxValue;
        private int _defaultVal;
        public int defaultVal { get { return _defaultVal; } private set { _defaultVal = value; } }
        public Node predecessor;
        #endregion
        public void Initialize(Vector2 pos, int n, int val)
        {
            position = pos;
            defaultVal = val;
        }
        public Node(Vector2 pos, int n, int val)
        {
            position = pos;
            defaultVal = val;
        }
        /// <summary>
        /// Relaxation step that returns true only when the cost improved, so callers know to record
        /// it. Example: with cost 20, pre.cost 5 and a weight of 10, the offer of 15 wins and pre
        /// becomes the predecessor.
        /// </summary>
        public bool UpdateNode(Node pre)
        {
            requestingNode = pre;
            if (cost > pre.cost + DefaultValue(ref requestingNode))
            {
                predecessor = pre;
                requestingNode = pre;
                cost = pre.cost + DefaultValue(ref requestingNode);
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Weight of entering this cell from a. It is this cell's own defaultVal when a's
        /// predecessor chain reaches the start first, but 10 when the chain meets this cell,
        /// meaning this cell already lies on a's path.
        /// </summary>
        int DefaultValue(ref Node a, bool score = false)
        {
            if (score)
                return defaultVal;
            else if (a == Graph.startNode)
            {
                return defaultVal;
            }
            else if (this == a)
                return 10;
            else
                return DefaultValue(ref a.predecessor);

        }
        
        
    }
}
