namespace ado
{
    using System;
    using System.Globalization;
    using System.Text;
    using Helpers;

    internal static partial class StringHelper
    {
        public static bool IsNullOrEmpty(string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static bool IsNullOrWhiteSpace(string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        public static string NullIfEmpty(string value)
        {
            return string.IsNullOrEmpty(value) ? null : value;
        }

        /// <summary>
        /// Compares ignoring case; null equals only null.
        /// </summary>
        public static bool AreEqual(string first, string second)
        {
            return string.Equals(first, second, StringComparison.OrdinalIgnoreCase);
        }

        public static bool TextEquals(string first, string second)
        {
            return AreEqual(first, second);
        }

        public static string FromBytes(byte[] bytes)
        {
            return Encoding.UTF8.GetString(bytes);
        }

        public static byte[] ToBytes(string text)
        {
            return Encoding.UTF8.GetBytes(text ?? "");
        }

        public static string ToBase64String(string text)
        {
            return Convert.ToBase64String(ToBytes(text));
        }

        public static byte[] Base64ToBytes(string base64)
        {
            return Convert.FromBase64String(base64);
        }

        public static string FromBase64(string base64)
        {
            return FromBytes(Base64ToBytes(base64));
        }

        /// <summary>
        /// Tests text against pattern in the given way; a null text or pattern never matches.
        /// </summary>
        public static bool Matches(string text, string pattern, StringCompareMode mode, bool ignoreCase)
        {
            if (text == null || pattern == null)
                return false;
            StringComparison comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            switch (mode)
            {
                case StringCompareMode.StartsWith:
                    return text.StartsWith(pattern, comparison);
                case StringCompareMode.EndsWith:
                    return text.EndsWith(pattern, comparison);
                case StringCompareMode.Contains:
                    return text.IndexOf(pattern, comparison) >= 0;
                default:
                    return string.Equals(text, pattern, comparison);
            }
        }
    }
}
