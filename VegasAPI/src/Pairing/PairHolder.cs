/*
 * A pair whose two elements share one type, built on PairBase.
 */
namespace Pairing {
    class PairHolder<T> : PairBase<T,T> {

        public PairHolder() : base() { }

        /// <summary>
        /// Passes both values straight to the PairBase constructor.
        /// </summary>
        public PairHolder(T first, T second) : base(first, second) { }

    }
}
