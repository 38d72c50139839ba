using System;

namespace ConsoleApp2
{
    /// <summary>
    /// Integer board position or offset: x is the column, y the row.
    /// </summary>
    public struct Vector2
    {
        public int x, y;
        public Vector2(int x, int y)
        {
            this.x = x;
            this.y = y;
        }
        /// <summary>
        /// Euclidean length.
        /// </summary>
        public double magnitude { get { return Math.Sqrt(x * x + y * y); } }
        /// <summary>
        /// Clamps each component into the range given by min and max.
        /// </summary>
        public static Vector2 Clamp(Vector2 value, Vector2 min, Vector2 max)
        {
            return new Vector2(Math.Clamp(value.x, min.x, max.x), Math.Clamp(value.y, min.y, max.y));
        }
        public static Vector2 operator +(Vector2 a, Vector2 b)
        {
            return new Vector2(a.x + b.x, a.y + b.y);
        }
        public static Vector2 operator -(Vector2 a, Vector2 b)
        {
            return new Vector2(a.x - b.x, a.y - b.y);
        }
        public static Vector2 operator *(Vector2 a, int d)
        {
            return new Vector2(a.x * d, a.y * d);
        }
        public static Vector2 operator /(Vector2 a, int d)
        {
            return new Vector2(a.x / d, a.y / d);
        }
        public static bool operator ==(Vector2 a, Vector2 b)
        {
            return a.x == b.x && a.y == b.y;
        }
        public static bool operator !=(Vector2 a, Vector2 b)
        {
            return !(a == b);
        }
    }
}
