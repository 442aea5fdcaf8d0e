using System;

namespace Text
{
    static partial class TextHelpers
    {
        /// <summary>
        /// The smaller of the two values; the first when they are equal.
        /// </summary>
        internal static T Min<T>(T left, T right) where T : IComparable
        {
            return left.CompareTo(right) <= 0 ? left : right;
        }

        /// <summary>
        /// The larger of the two values; the first when they are equal.
        /// </summary>
        internal static T Max<T>(T left, T right) where T : IComparable
        {
            return left.CompareTo(right) >= 0 ? left : right;
        }

        /// <summary>
        /// Whether left comes before right.
        /// </summary>
        internal static bool IsBefore<T>(T left, T right) where T : IComparable
        {
            return left.CompareTo(right) < 0;
        }

        /// <summary>
        /// Whether left comes before right or equals it.
        /// </summary>
        internal static bool IsBeforeOrEqual<T>(T left, T right) where T : IComparable
        {
            return left.CompareTo(right) <= 0;
        }

        /// <summary>
        /// Whether left comes after right.
        /// </summary>
        internal static bool IsAfter<T>(T left, T right) where T : IComparable
        {
            return left.CompareTo(right) > 0;
        }

        /// <summary>
        /// Whether the two values compare equal.
        /// </summary>
        internal static bool AreEqual<T>(T left, T right) where T : IComparable
        {
            return left.CompareTo(right) == 0;
        }
    }
}
