namespace Core
{
    using System;
    using System.ComponentModel;
    using System.Reflection;

    internal static partial class CoreLibrary
    {
        /// <summary>
        /// The member's Description text, or its name when it has none.
        /// </summary>
        public static string ToDisplayString(Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            DescriptionAttribute description = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return description != null ? description.Description : value.ToString();
        }

        /// <summary>
        /// The value of the type's static field or property of that name, public or not.
        /// </summary>
        public static object qwd(Type type, string memberName)
        {
            const BindingFlags anyStatic = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            FieldInfo field = type.GetField(memberName, anyStatic);
            return field != null ? field.GetValue(null) : type.GetProperty(memberName, anyStatic).GetValue(null, null);
        }
    }
}
