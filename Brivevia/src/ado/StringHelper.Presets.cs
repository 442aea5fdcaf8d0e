namespace ado
{
    internal static partial class StringHelper
    {
        /// <summary>
        /// The bytes as Base64 text.
        /// </summary>
        public static string ToBase64String(byte[] bytes)
        {
            return System.Convert.ToBase64String(bytes);
        }
    }
}
