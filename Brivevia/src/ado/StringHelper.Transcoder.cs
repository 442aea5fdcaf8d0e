namespace ado
{
    internal static partial class StringHelper
    {
        /// <summary>
        /// The text without leading and trailing white space; null gives an empty string.
        /// </summary>
        public static string SafeTrim(string value)
        {
            return value == null ? string.Empty : value.Trim();
        }
    }
}
