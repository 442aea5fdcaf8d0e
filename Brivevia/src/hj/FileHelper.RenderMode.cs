namespace hj
{
    internal static partial class FileHelper
    {
        /// <summary>
        /// The render mode a name stands for: the trimmed name; a blank name gives none.
        /// </summary>
        public static string ToRenderMode(string name)
        {
            return string.IsNullOrEmpty(name) ? null : name.Trim();
        }
    }
}
