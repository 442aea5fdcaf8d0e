using System;

namespace Text
{
    static partial class TextHelpers
    {
        /// <summary>
        /// The smaller of the two values; the first when they are equal.
        /// </summary>
        internal static T rbe<T>(T left, T right) where T : IComparable
        {
            return left.CompareTo(right) <= 0 ? left : right;
        }

        /// <summary>
        /// The larger of the two values; the first when they are equal.
        /// </summary>
        internal static T rbf<T>(T left, T right) where T : IComparable
        {
            return left.CompareTo(right) >= 0 ? left : right;
        }

        /// <summary>
        /// Whether left comes before right.
        /// </summary>
        internal static bool rbg<T>(T left, T right) where T : IComparable
        {
            return left.CompareTo(right) < 0;
        }

        /// <summary>
        /// Whether left comes before right or equals it.
        /// </summary>
        internal static bool rbh<T>(T left, T right) where T : IComparable
        {
            return left.CompareTo(right) <= 0;
        }

        /// <summary>
        /// Whether left comes after right.
        /// </summary>
        internal static bool rbi<T>(T left, T right) where T : IComparable
        {
            return left.CompareTo(right) > 0;
        }

        /// <summary>
        /// Whether the two values compare equal.
        /// </summary>
        internal static bool rbk<T>(T left, T right) where T : IComparable
        {
            return left.CompareTo(right) == 0;
        }
    }
}
