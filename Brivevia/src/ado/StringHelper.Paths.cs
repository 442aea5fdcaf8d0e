namespace ado
{
    internal static partial class StringHelper
    {
        /// <summary>
        /// The folder with a trailing separator; none gives an empty text.
        /// </summary>
        public static string AddSlashEnd(string folder)
        {
            return string.IsNullOrEmpty(folder) ? string.Empty : hj.FileHelper.EnsureTrailingSeparator(folder);
        }
    }
}
