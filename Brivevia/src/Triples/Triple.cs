/*
 * Groups three values of independent types in public, mutable fields, with implicit conversions to
 * each type.
 */
namespace Triples
{
    internal class Triple<T1, T2, T3>
    {
        public T1 First;
        public T2 Second;
        public T3 Third;
        /// <summary>
        /// Each field keeps its type's default value.
        /// </summary>
        public Triple()
        {
            First = default(T1);
            Second = default(T2);
            Third = default(T3);
        }
        public Triple(T1 first, T2 second, T3 third)
        {
            First = first;
            Second = second;
            Third = third;
        }
        /// <summary>
        /// Shows only First, and it throws if First is a null reference.
        /// </summary>
        public override string ToString()
        {
            return First.ToString();
        }
        /// <summary>
        /// These conversions let a triple be assigned straight to a variable of one component's
        /// type.
        /// </summary>
        public static implicit operator T1(Triple<T1, T2, T3> triple)
        {
            return triple.First;
        }
        public static implicit operator T2(Triple<T1, T2, T3> triple)
        {
            return triple.Second;
        }
        public static implicit operator T3(Triple<T1, T2, T3> triple)
        {
            return triple.Third;
        }
    }
}
