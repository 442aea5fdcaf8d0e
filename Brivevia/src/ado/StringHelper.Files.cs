namespace ado
{
    using System.IO;

    internal static partial class StringHelper
    {
        /// <summary>
        /// True for null, empty or white space.
        /// </summary>
        public static bool IsBlank(string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        /// <summary>
        /// The text with every character a file name cannot hold left out; empty for null.
        /// </summary>
        public static string MakeValidFileName(string value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                value = value.Replace(c.ToString(), string.Empty);
            }
            return value;
        }
    }
}
