namespace hj
{
    using System;
    using System.IO;
    using System.Text;

    internal static partial class FileHelper
    {
        /// <summary>
        /// The folder the extension's assembly was loaded from.
        /// </summary>
        public static string WorkingDir
        {
            get { return Path.GetDirectoryName(typeof(FileHelper).Assembly.Location); }
        }

        public static bool FileExists(string path)
        {
            return !string.IsNullOrEmpty(path) && File.Exists(path);
        }

        public static string CombinePath(string folder, string name)
        {
            return Path.Combine(folder, name);
        }

        /// <summary>
        /// A folder of that name in the system's temporary folder, created when missing.
        /// </summary>
        public static string GetTempPath(string name)
        {
            string path = Path.Combine(Path.GetTempPath(), name);
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// Makes a file name of the text: characters a file name cannot hold are left out, and
        /// the prefix and suffix are put around it.
        /// </summary>
        public static string rim(string name)
        {
            return GetTempPath(name);
        }

        public static string ToFileName(string text, string prefix, string suffix)
        {
            StringBuilder name = new StringBuilder(prefix);
            foreach (char c in text ?? "")
                if (Array.IndexOf(Path.GetInvalidFileNameChars(), c) < 0)
                    name.Append(c);
            return name.Append(suffix).ToString();
        }
    }
}
