/*
 * A range with a Start, an End and an optional tag. Equality compares only the bounds.
 * Containment, intersection, union and subtraction come in inclusive or exclusive forms, and
 * inclusive is the default. Intersect and Union build new ranges with no tag, and both return this
 * range itself when the other range is null.
 */
using System;

namespace Ranges2
{
    internal sealed class TimeRange2<T> : IEquatable<TimeRange2<T>> where T : IComparable
    {
        private T start;
        private T end;
        private object tag;
        public TimeRange2(T start, T end, object tag)
        {
            Start = start;
            End = end;
            Tag = tag;
        }
        public TimeRange2(T start, T end) : this(start, end, null)
        {
        }
        public T Start
        {
            get { return start; }
            set { start = value; }
        }
        public T End
        {
            get { return end; }
            set { end = value; }
        }
        public object Tag
        {
            get { return tag; }
            set { tag = value; }
        }
        /// <summary>
        /// The Tag does not take part in equality.
        /// </summary>
        public bool Equals(TimeRange2<T> range)
        {
            if (range == null)
            {
                return false;
            }
            return global::Text.TextHelpers.AreEqual(Start, range.Start) && global::Text.TextHelpers.AreEqual(End, range.End);
        }
        public bool Contains(T value, bool inclusive)
        {
            // Inclusive tests Start <= value <= End, and exclusive tests Start < value < End. So
            // [2,5] contains 5 only when inclusive.
            var lower = inclusive ? -1 : 0;
            var upper = inclusive ? 1 : 0;
            return value.CompareTo(Start) > lower && value.CompareTo(End) < upper;
        }
        public bool Contains(T value)
        {
            return Contains(value, true);
        }
        public TimeRange2<T> Intersect(TimeRange2<T> other, bool inclusive)
        {
            if ((TimeRange2<T>) other == null)
            {
                return this;
            }
            var low = global::Text.TextHelpers.Max(Start, other.Start);
            var high = global::Text.TextHelpers.Min(End, other.End);
            // Inclusive rejects only low > high, so touching ranges such as [1,3] and [3,5]
            // intersect in the zero-length [3,3]. Exclusive also rejects low equal to high.
            if (low.CompareTo(high) >= (inclusive ? 1 : 0))
            {
                return null;
            }
            return new TimeRange2<T>(low, high);
        }
        public TimeRange2<T> Intersect(TimeRange2<T> other)
        {
            return Intersect(other, true);
        }
        public bool Overlaps(TimeRange2<T> other, bool inclusive)
        {
            return (TimeRange2<T>) Intersect(other, inclusive) != null;
        }
        public bool Overlaps(TimeRange2<T> other)
        {
            return Overlaps(other, true);
        }
        public TimeRange2<T> Union(TimeRange2<T> other, bool inclusive)
        {
            if ((TimeRange2<T>) other == null)
            {
                return this;
            }
            if (!Overlaps(other, inclusive))
            {
                return null;
            }
            // The result spans from the smaller Start to the larger End, so ranges that only touch
            // join when inclusive.
            return new TimeRange2<T>(global::Text.TextHelpers.Min(Start, other.Start), global::Text.TextHelpers.Max(End, other.End));
        }
        public TimeRange2<T> Union(TimeRange2<T> other)
        {
            return Union(other, true);
        }
        public TimeRange2<T>[] Subtract(TimeRange2<T> other)
        {
            // Exclusive overlap is used, so a range that only touches the other one comes back
            // whole, as this same instance.
            if (!Overlaps(other, false))
            {
                return new TimeRange2<T>[] {this};
            }
            var startsBefore = global::Text.TextHelpers.IsBefore(Start, other.Start);
            var endsAfter = global::Text.TextHelpers.IsAfter(End, other.End);
            if (startsBefore & endsAfter)
            {
                // [0,10] minus [3,5] gives [0,3] and [5,10].
                return new TimeRange2<T>[] {new TimeRange2<T>(Start, other.Start), new TimeRange2<T>(other.End, End)};
            }
            // [0,10] minus [5,15] gives [0,5]. [3,5] minus [0,10] gives first 10 and last 0, so
            // the result is empty.
            var first = startsBefore ? Start : other.End;
            var last = endsAfter ? End : other.Start;
            if (!global::Text.TextHelpers.IsBeforeOrEqual(first, last))
            {
                return new TimeRange2<T>[0];
            }
            return new TimeRange2<T>[] {new TimeRange2<T>(first, last)};
        }
        public override bool Equals(object obj)
        {
            return Equals(obj as TimeRange2<T>);
        }
        public static bool operator ==(TimeRange2<T> left, TimeRange2<T> right)
        {
            // The casts to object compare references, so this operator does not call itself. Two
            // nulls compare equal.
            if ((object) left == (object) right)
            {
                return true;
            }
            if ((object) left == null)
            {
                return false;
            }
            return left.Equals(right);
        }
        public static bool operator !=(TimeRange2<T> left, TimeRange2<T> right)
        {
            return !(left == right);
        }
        public override int GetHashCode()
        {
            var startHash = Start.GetHashCode();
            var endHash = End.GetHashCode();
            // The formula is symmetric in the two bounds, so [a,b] and [b,a] get the same hash.
            return startHash*startHash + endHash*endHash + startHash*endHash;
        }
        public override string ToString()
        {
            // Start and End are placed into the format string returned by abnr as arguments 0 and
            // 1.
            return string.Format(global::du.StringTable.abnr(), Start, End);
        }
    }
}
