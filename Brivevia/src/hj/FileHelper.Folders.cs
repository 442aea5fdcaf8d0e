namespace hj
{
    using System.IO;

    internal static partial class FileHelper
    {
        public static bool DirectoryExists(string path)
        {
            return !string.IsNullOrEmpty(path) && Directory.Exists(path);
        }

        /// <summary>
        /// The extension without its leading dot.
        /// </summary>
        public static string TrimDot(string extension)
        {
            return extension.TrimStart('.');
        }

        /// <summary>
        /// The extension without its dot, in lower case.
        /// </summary>
        public static string NormalizeExtension(string extension)
        {
            return TrimDot(extension ?? string.Empty).ToLowerInvariant();
        }
    }
}
