namespace au
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;

    internal static partial class IdentityChecker
    {
        [DllImport("user32.dll")]
        private static extern int GetMenuItemCount(IntPtr hMenu);

        [DllImport("user32.dll")]
        private static extern IntPtr GetSubMenu(IntPtr hMenu, int position);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern int GetMenuStringW(IntPtr hMenu, uint item, StringBuilder text, int maxCount, uint flags);

        /// <summary>
        /// The menu's handle as the host's menu calls take it.
        /// </summary>
        public static IntPtr vyy(IntPtr menu)
        {
            return menu;
        }

        /// <summary>
        /// The position of the item with the text (or, with submenu, of the submenu), -1 when
        /// there is none.
        /// </summary>
        public static int wae(IntPtr menu, string text, bool submenu)
        {
            int count = menu == IntPtr.Zero ? 0 : GetMenuItemCount(menu);
            for (int i = 0; i < count; i++)
            {
                StringBuilder item = new StringBuilder(256);
                GetMenuStringW(menu, (uint)i, item, item.Capacity, 0x400);
                if (item.ToString() == text && (!submenu || GetSubMenu(menu, i) != IntPtr.Zero))
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// The submenu of the item with the text, or none.
        /// </summary>
        public static IntPtr waf(IntPtr menu, string text)
        {
            int index = wae(menu, text, true);
            return index == -1 ? IntPtr.Zero : GetSubMenu(menu, index);
        }

        /// <summary>
        /// Installs the hook on the window; the hook is kept for its removal.
        /// </summary>
        public static void waa(IntPtr window, out fp.bld hook)
        {
            hook = new fp.bld();
            hook.AssignHandle(window);
        }

        public static void wab(IntPtr window, fp.bld hook)
        {
            if (hook != null && hook.Handle == window)
                hook.ReleaseHandle();
        }
    }
}
