namespace js
{
    using System;
    using App.Hardware.Buses;
    using Microsoft.Win32;

    internal sealed partial class RegistryHelper
    {
        /// <summary>
        /// The value under the current user's key, or the default when the key or value is missing
        /// or of another type.
        /// </summary>
        public static T GetValue<T>(string path, string name, T defaultValue)
        {
            using (RegistryHelper key = new RegistryHelper(path, BusKind.Read))
            {
                object value = key.ReadValue(name);
                return value is T ? (T)value : defaultValue;
            }
        }

        /// <summary>
        /// Writes the value under the current user's key, creating the key; None lets the value's
        /// type choose the kind.
        /// </summary>
        public static void SetValue<T>(string path, string name, T value, RegistryValueKind kind)
        {
            using (RegistryHelper key = new RegistryHelper(path, BusKind.Write))
            {
                if (kind == RegistryValueKind.None)
                    key._key.SetValue(name, value);
                else
                    key.WriteValue(name, value, kind);
            }
        }

        /// <summary>
        /// The value of this key, or the default when it is missing or of another type.
        /// </summary>
        public T GetValue<T>(string name, T defaultValue)
        {
            object value = ReadValue(name);
            return value is T ? (T)value : defaultValue;
        }
    }
}
