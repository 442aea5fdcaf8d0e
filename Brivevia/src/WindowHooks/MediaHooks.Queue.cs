namespace WindowHooks {
    internal static partial class MediaHooks {
        /// <summary>
        /// The folder media were last taken from; null until one was.
        /// </summary>
        internal static string LastPath;
    }
}
