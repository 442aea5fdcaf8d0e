namespace hr
{
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The bitness of the process and of the system it runs on.
    /// </summary>
    internal static class PlatformInfo
    {
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool IsWow64Process(IntPtr process, out bool wow64);

        public static bool Is64BitProcess
        {
            get { return Environment.Is64BitProcess; }
        }

        /// <summary>
        /// Whether a 32-bit process runs on 64-bit Windows; false where that cannot be asked.
        /// </summary>
        public static bool IsWow64
        {
            get
            {
                bool wow64;
                try
                {
                    return IsWow64Process(Process.GetCurrentProcess().Handle, out wow64) && wow64;
                }
                catch (DllNotFoundException)
                {
                    return false;
                }
                catch (EntryPointNotFoundException)
                {
                    return false;
                }
            }
        }
    }
}
