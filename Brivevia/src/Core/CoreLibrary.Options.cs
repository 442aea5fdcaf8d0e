namespace Core
{
    using System;
    using System.Globalization;

    internal static partial class CoreLibrary
    {
        /// <summary>
        /// The enum value of the name, ignoring case; throws when the name is not a member.
        /// </summary>
        public static T ParseEnum<T>(string value)
        {
            return (T)Enum.Parse(typeof(T), value, true);
        }

        /// <summary>
        /// The value as text independent of the current culture; an enum gives its member name.
        /// </summary>
        public static string ToInvariantString(object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
