/*
 * A pair whose two members share one type, T, built on NamedPair.
 */
namespace SymmetricTuples
{
    internal class CurvePair<T> : global::Tuples.NamedPair<T, T>
    {
        public CurvePair()
        {
        }
        public CurvePair(T first, T second)
            : base(first, second)
        {
        }
    }
}
