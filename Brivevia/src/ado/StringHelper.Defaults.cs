namespace ado
{
    internal static partial class StringHelper
    {
        /// <summary>
        /// The text, or an empty one for null.
        /// </summary>
        public static string OrDefault(string value)
        {
            return value ?? string.Empty;
        }
    }
}
