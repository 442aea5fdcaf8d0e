namespace hj
{
    internal static partial class FileHelper
    {
        /// <summary>
        /// Opens the file or folder with the program the system gives it.
        /// </summary>
        public static void Run(string path)
        {
            System.Diagnostics.Process.Start(path);
        }
    }
}
