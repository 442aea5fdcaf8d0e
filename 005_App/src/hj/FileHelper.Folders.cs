namespace hj
{
    using System.IO;

    internal static partial class FileHelper
    {
        public static bool DirectoryExists(string path)
        {
            return !string.IsNullOrEmpty(path) && Directory.Exists(path);
        }
    }
}
