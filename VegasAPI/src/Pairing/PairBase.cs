namespace Pairing {
    /// <summary>
    /// Two values, held as given.
    /// </summary>
    class PairBase<T1, T2> {

        public T1 First;

        public T2 Second;

        public PairBase() { }

        public PairBase(T1 first, T2 second) {
            First = first;
            Second = second;
        }

    }
}
