/*
 * Holds a record read from a PackedReader as a 16-bit order number plus text, and sorts such
 * records by number first and text second.
 */
namespace Ordering
{
    using System;
    using af;
    using App.Localization;
    using hi;

    internal class OrderedLabel : RecordBase, IComparable
    {
        public ushort Order;

        public string Text;

        /// <summary>
        /// Fields are read in stream order, Order before Text; swapping the two reads would
        /// misparse the record.
        /// </summary>
        public OrderedLabel(PackedReader reader)
        {
            Order = reader.ReadUInt16();
            Text = reader.ReadString();
        }

        public override string ToString()
        {
            return Implementation.Format(this);
        }

        public int CompareTo(object objA)
        {
            return Implementation.Compare(this, objA);
        }

        internal class Implementation
        {
            internal static string Format(object instance)
            {
                return String.Format((string)StringTable.DecodeStringAt300Len14(), ((OrderedLabel)instance).Order, ((OrderedLabel)instance).Text);
            }

            /// <summary>
            /// A null or non-OrderedLabel argument returns -1, so this instance sorts first; equal
            /// orders fall back to a case-insensitive text compare, e.g. (3,"abc") against
            /// (3,"ABC") gives 0 and (2,"z") against (5,"a") gives -1.
            /// </summary>
            internal static int Compare(object instance, object objA)
            {
                OrderedLabel orderedLabel = objA as OrderedLabel;
                if (orderedLabel == null)
                    return -1;
                if (((OrderedLabel)instance).Order > orderedLabel.Order)
                    return 1;
                if (((OrderedLabel)instance).Order < orderedLabel.Order)
                    return -1;
                return String.Compare(((OrderedLabel)instance).Text, orderedLabel.Text, true);
            }
        }
    }
}
