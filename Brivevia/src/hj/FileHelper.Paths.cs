namespace hj
{
    using System;
    using System.IO;

    internal static partial class FileHelper
    {
        /// <summary>
        /// A full path: not blank, rooted, and free of characters a path cannot hold.
        /// </summary>
        public static bool IsValidPath(string path)
        {
            return !ado.StringHelper.IsNullOrWhiteSpace(path) && path.IndexOfAny(Path.GetInvalidPathChars()) < 0 && Path.IsPathRooted(path);
        }
    }
}
