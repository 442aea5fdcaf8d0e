/*
 * Compares two values of type T after converting each one through ToComparable, which a subclass
 * can override. Sets its direction once at construction.
 */
using System;
using System.Collections.Generic;

namespace Comparers
{
    internal class RowSource<T> : IComparer<T>
    {
        private readonly bool ascending;
        public RowSource(bool ascending)
        {
            this.ascending = ascending;
        }
        public RowSource()
            : this(true)
        {
        }
        public int Compare(T x, T y)
        {
            var left = ToComparable(x);
            var right = ToComparable(y);
            // If either side converts to null the result is 0, so a null ties with every value.
            if ((left != null) && (right != null))
            {
                var result = left.CompareTo(right);
                if (!ascending)
                {
                    // Negating the result reverses the order for a descending sort.
                    result = -result;
                }
                return result;
            }
            return 0;
        }
        protected virtual IComparable ToComparable(T value)
        {
            // A T that does not implement IComparable throws InvalidCastException here.
            return (IComparable) value;
        }
    }
}
