namespace ay
{
    internal static partial class NativeMethods
    {
        /// <summary>
        /// The major version of the host program.
        /// </summary>
        public static int GetVegasVersion()
        {
            return App.Extension.ExtensionMain.HostVersion.Major;
        }
    }
}
