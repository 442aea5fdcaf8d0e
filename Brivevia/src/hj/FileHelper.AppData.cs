namespace hj
{
    internal static partial class FileHelper
    {
        /// <summary>
        /// The path of that name in the extension's data folder.
        /// </summary>
        public static string GetAppDataPath(string name)
        {
            return CombinePath(AppDataFolder, name);
        }
    }
}
