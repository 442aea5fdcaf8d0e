/*
 * Groups four values of independent types in public, mutable fields. It can be converted
 * implicitly to any one of them.
 */
namespace Quads
{
    internal class Quad<T1, T2, T3, T4>
    {
        public T1 First;
        public T2 Second;
        public T3 Third;
        public T4 Fourth;
        /// <summary>
        /// Each field keeps its type's default: null for reference types and zero for numbers.
        /// </summary>
        public Quad()
        {
            First = default(T1);
            Second = default(T2);
            Third = default(T3);
            Fourth = default(T4);
        }
        public Quad(T1 first, T2 second, T3 third, T4 fourth)
        {
            First = first;
            Second = second;
            Third = third;
            Fourth = fourth;
        }
        /// <summary>
        /// Shows only First, and it throws if First is a null reference.
        /// </summary>
        public override string ToString()
        {
            return First.ToString();
        }
        /// <summary>
        /// Each of these conversions lets a quad be assigned straight to a variable of one
        /// component's type.
        /// </summary>
        public static implicit operator T1(Quad<T1, T2, T3, T4> quad)
        {
            return quad.First;
        }
        public static implicit operator T2(Quad<T1, T2, T3, T4> quad)
        {
            return quad.Second;
        }
        public static implicit operator T3(Quad<T1, T2, T3, T4> quad)
        {
            return quad.Third;
        }
        public static implicit operator T4(Quad<T1, T2, T3, T4> quad)
        {
            return quad.Fourth;
        }
    }
}
