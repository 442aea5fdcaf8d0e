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

        [DllImport("user32.dll")]
        public static extern IntPtr GetMenu(IntPtr hWnd);

        /// <summary>
        /// Checks (MF_CHECKED, 8) or clears (0) the item of that command id in the menu.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int CheckMenuItem(IntPtr hMenu, uint uIDCheckItem, uint uCheck);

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
