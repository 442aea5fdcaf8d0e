namespace ay
{
    using System;
    using System.Runtime.InteropServices;

    internal static partial class NativeMethods
    {
        [DllImport("user32.dll", EntryPoint = "GetSystemMenu")]
        private static extern IntPtr GetSystemMenuNative(IntPtr hWnd, bool bRevert);

        [DllImport("user32.dll", EntryPoint = "AppendMenuW", CharSet = CharSet.Unicode)]
        private static extern bool AppendMenuNative(IntPtr hMenu, uint uFlags, IntPtr uIDNewItem, string lpNewItem);

        /// <summary>
        /// The window's system menu; none where the system has no window menus of that kind.
        /// </summary>
        public static IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert)
        {
            return Environment.OSVersion.Platform == PlatformID.Win32NT ? GetSystemMenuNative(hWnd, bRevert) : IntPtr.Zero;
        }

        public static bool AppendMenu(IntPtr hMenu, uint uFlags, IntPtr uIDNewItem, string lpNewItem)
        {
            return AppendMenuNative(hMenu, uFlags, uIDNewItem, lpNewItem);
        }
    }
}
