namespace ay
{
    using System;
    using System.Runtime.InteropServices;


    internal static partial class NativeMethods
    {
        [DllImport("user32.dll", EntryPoint = "CreatePopupMenu")]
        private static extern IntPtr CreatePopupMenuNative();

        [DllImport("user32.dll", EntryPoint = "DestroyMenu")]
        private static extern bool DestroyMenuNative(IntPtr hMenu);

        [DllImport("user32.dll", EntryPoint = "TrackPopupMenuEx")]
        private static extern int TrackPopupMenuExNative(IntPtr hMenu, uint flags, int x, int y, IntPtr hWnd, IntPtr tpm);

        [DllImport("user32.dll", EntryPoint = "InsertMenuW", CharSet = CharSet.Unicode)]
        private static extern bool InsertMenuNative(IntPtr hMenu, uint position, ew.WindowMessageId flags, IntPtr id, string text);

        private static bool HasNativeMenus
        {
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
        }

        /// <summary>
        /// A new native popup menu; none where the system has no native menus.
        /// </summary>
        public static IntPtr vsn()
        {
            return HasNativeMenus ? CreatePopupMenuNative() : IntPtr.Zero;
        }

        public static bool vso(IntPtr menu)
        {
            return menu != IntPtr.Zero && DestroyMenuNative(menu);
        }

        /// <summary>
        /// Shows the menu at the point and returns the chosen item's id, 0 when none.
        /// </summary>
        public static int vsi(IntPtr menu, uint flags, int x, int y, uint reserved, IntPtr owner, IntPtr rect)
        {
            return menu != IntPtr.Zero ? TrackPopupMenuExNative(menu, flags, x, y, owner, rect) : 0;
        }

        public static bool vsv(IntPtr menu, uint position, ew.WindowMessageId flags, IntPtr id, string text)
        {
            return menu != IntPtr.Zero && InsertMenuNative(menu, position, flags, id, text);
        }

        public static bool vsu(IntPtr menu, ew.WindowMessageId flags, IntPtr id, string text)
        {
            return menu != IntPtr.Zero && AppendMenuNative(menu, (uint)flags, id, text);
        }
    }
}
