// Stand-in for UnityEngine.Rect (Unity is not served here).
using System;

namespace UnityEngine
{
    /// <summary>
    /// Only position, size and equality are given. Unity's Rect also has xMin, center, Contains,
    /// Overlaps and similar members.
    /// </summary>
    public struct Rect : IEquatable<Rect>
    {
        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public float x { get; set; }

        public float y { get; set; }

        public float width { get; set; }

        public float height { get; set; }

        /// <summary>Exact comparison of position and size.</summary>
        public static bool operator ==(Rect lhs, Rect rhs)
        {
            return lhs.Equals(rhs);
        }

        public static bool operator !=(Rect lhs, Rect rhs)
        {
            return !lhs.Equals(rhs);
        }

        public bool Equals(Rect other)
        {
            return x.Equals(other.x) && y.Equals(other.y)
                && width.Equals(other.width) && height.Equals(other.height);
        }

        public override bool Equals(object obj)
        {
            return obj is Rect r && Equals(r);
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(x, y, width, height);
        }
    }
}
