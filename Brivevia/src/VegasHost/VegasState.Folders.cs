namespace VegasHost {
    using System.IO;

    internal static partial class VegasState {
        /// <summary>
        /// Creates the folder that the file goes in, when missing.
        /// </summary>
        internal static void EnsureFolder(string file) {
            CreateFolder(Path.GetDirectoryName(file));
        }
    }
}
