/*
 * A list of ranges with in-place operations on the whole set. It can sort them, drop zero-length
 * ranges, merge overlapping ranges into unions and replace the list with the gaps between ranges.
 * It also finds the ranges that contain a value. Merge sorts before it merges, while ClipTo
 * expects the ranges to be sorted already.
 */
using System;
using System.Collections.Generic;

namespace RangeCollections
{
    internal class TimecodeList<T> : List<Ranges2.TimeRange2<T>> where T : IComparable
    {
        /// <summary>
        /// Returns the created range so the caller can keep a reference to it.
        /// </summary>
        public Ranges2.TimeRange2<T> Append(T start, T end, object tag)
        {
            var range = new Ranges2.TimeRange2<T>(start, end, tag);
            Add(range);
            return range;
        }
        public void Append(T start, T end)
        {
            Append(start, end, null);
        }
        public void SortByStart()
        {
            Sort((left, right) =>
                     {
                         // Ranges with the same Start are ordered by End.
                         var result = left.Start.CompareTo(right.Start);
                         if (result != 0)
                         {
                             return result;
                         }
                         return left.End.CompareTo(right.End);
                     });
        }
        public void RemoveEmpty()
        {
            // Walking backwards keeps RemoveAt from shifting entries that have not been visited
            // yet.
            for (var index = Count - 1; index >= 0; index--)
            {
                var range = this[index];
                // Only ranges with Start equal to End are removed. A range whose Start is after
                // its End stays.
                if (range.Start.CompareTo(range.End) == 0)
                {
                    RemoveAt(index);
                }
            }
        }
        public void Merge(bool inclusive)
        {
            if (Count > 1)
            {
                // After sorting, each range only has to be checked against the running union in
                // current. On the first pass current is null, and Union returns the range itself.
                SortByStart();
                var merged = new TimecodeList<T>();
                Ranges2.TimeRange2<T> current = null;
                for (var index = 0; index < Count; index++)
                {
                    var union = this[index].Union(current, inclusive);
                    if (union == null)
                    {
                        // With inclusive true, [1,3],[3,5],[7,8] merge to [1,5],[7,8]. With false,
                        // [1,3] and [3,5] only touch, so they stay apart.
                        merged.Add(current);
                        current = this[index];
                    }
                    else
                    {
                        if (current != null)
                        {
                            // Union builds a range without a tag, so the merged range keeps the
                            // tag of the earliest range in the run.
                            union.Tag = current.Tag;
                        }
                        current = union;
                    }
                }
                merged.Add(current);
                Clear();
                AddRange(merged);
            }
        }
        public void Merge()
        {
            Merge(true);
        }
        /// <summary>
        /// Replaces the list with the stretches between start and end that no range covers. It
        /// walks the ranges in list order and moves the position forward to each range's End.
        /// </summary>
        public void ClipTo(T start, T end)
        {
            // An empty list is left as it is; it is not replaced by the whole span from start to
            // end.
            if (Count > 0)
            {
                var gaps = new TimecodeList<T>();
                var position = start;
                // Position only moves forward, so the ranges must be in ascending Start order. For
                // start 0 and end 10, with [2,4],[6,8], the gaps are [0,2],[4,6],[8,10].
                foreach (var range in this)
                {
                    var gapEnd = global::Text.TextHelpers.Min(range.Start, end);
                    if (global::Text.TextHelpers.IsBefore(position, gapEnd))
                    {
                        gaps.Append(position, gapEnd);
                    }
                    position = global::Text.TextHelpers.Max(position, range.End);
                }
                if (global::Text.TextHelpers.IsBefore(position, end))
                {
                    gaps.Append(position, end);
                }
                Clear();
                AddRange(gaps);
            }
        }
        public Ranges2.TimeRange2<T> FirstContaining(T value)
        {
            // Uses inclusive containment and returns the earliest match in list order, or null.
            foreach (var range in this)
            {
                if (range.Contains(value))
                {
                    return range;
                }
            }
            return null;
        }
        public Ranges2.TimeRange2<T>[] AllContaining(T value)
        {
            var found = new List<Ranges2.TimeRange2<T>>();
            foreach (var range in this)
            {
                if (range.Contains(value))
                {
                    found.Add(range);
                }
            }
            // Returns an empty array when no range contains the value.
            return found.ToArray();
        }
        public bool ContainsValue(T value)
        {
            return (FirstContaining(value) != null);
        }
    }
}
