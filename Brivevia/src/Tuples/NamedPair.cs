/*
 * Holds two values in public, mutable fields. It converts implicitly to either type.
 */
namespace Tuples
{
    internal class NamedPair<T1, T2>
    {
        public T1 First;
        public T2 Second;
        public NamedPair()
        {
            First = default(T1);
            Second = default(T2);
        }
        public NamedPair(T1 first, T2 second)
        {
            First = first;
            Second = second;
        }
        /// <summary>
        /// Shows only First, and it throws if First is a null reference.
        /// </summary>
        public override string ToString()
        {
            return First.ToString();
        }
        /// <summary>
        /// Either conversion lets a pair be assigned straight to a variable of that component's
        /// type.
        /// </summary>
        public static implicit operator T1(NamedPair<T1, T2> pair)
        {
            return pair.First;
        }
        public static implicit operator T2(NamedPair<T1, T2> pair)
        {
            return pair.Second;
        }
    }
}
