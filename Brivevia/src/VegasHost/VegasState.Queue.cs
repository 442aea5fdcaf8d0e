namespace VegasHost {
    internal static partial class VegasState {
        /// <summary>
        /// Runs the static initializer on the calling (UI) thread, before the caller touches the
        /// host.
        /// </summary>
        internal static void Initialize() {
        }
    }
}
