namespace hj
{
    using App.Hardware.Buses;
    using js;

    internal static partial class FileHelper
    {
        /// <summary>
        /// Opens the key under the current user, creating it when writable is set; true when the
        /// key is there.
        /// </summary>
        public static bool WriteToRegistry(string keyPath, bool writable)
        {
            using (RegistryHelper key = new RegistryHelper(keyPath, writable ? BusKind.Write : BusKind.Read))
                return key.IsValid;
        }
    }
}
