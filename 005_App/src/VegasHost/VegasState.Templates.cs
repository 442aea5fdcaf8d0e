using System.Collections;

namespace VegasHost
{
    internal static partial class VegasState
    {
        /// <summary>
        /// Asks the host for the first item of a collection it fills when first asked (a
        /// renderer's templates), so that it is filled before the caller reads it.
        /// </summary>
        internal static void orz(IEnumerable collection)
        {
            collection.GetEnumerator().MoveNext();
        }
    }
}
