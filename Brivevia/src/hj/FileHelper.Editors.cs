namespace hj
{
    using System.Diagnostics;

    internal static partial class FileHelper
    {
        /// <summary>
        /// Starts the program with the arguments in the folder given, or in the program's own
        /// folder when none is.
        /// </summary>
        public static ProcessStartInfo CreateStartInfo(string fileName, string arguments, string workingFolder)
        {
            return new ProcessStartInfo(fileName, arguments)
            {
                UseShellExecute = false,
                WorkingDirectory = workingFolder ?? System.IO.Path.GetDirectoryName(fileName)
            };
        }
    }
}
