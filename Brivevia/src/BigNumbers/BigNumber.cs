/*
 * Stores a number as an array of uint digits. Every constructor sizes its storage through qmr, and
 * the array and copy constructors then fill the digits from their source.
 */
namespace BigNumbers
{
    internal partial class BigNumber
    {
        internal uint[] digits;
        internal static readonly uint MaxDigit;
        internal static readonly uint HighBit;
        private int count;
        internal BigNumber(int size)
        {
            qmr(size, 0);
        }
        internal BigNumber(int size, int option)
        {
            qmr(size, option);
        }
        internal BigNumber(uint[] values)
        {
            qmr(values.Length);
            // After the values are copied, qnb runs on the filled digits.
            qms(values, 0, 0, values.Length);
            qnb();
        }
        internal BigNumber(BigNumber other)
        {
            qmr(other.zkn, other.zkm);
            // Only the first other.zkn digits are copied.
            System.Array.Copy(other.digits, 0, digits, 0, other.zkn);
        }
        static BigNumber()
        {
            MaxDigit = uint.MaxValue;
            // HighBit has a single set bit, at position zkk - 1.
            HighBit = 1u << (zkk - 1);
        }
    }
}
