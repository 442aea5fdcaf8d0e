namespace au
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;
    using Helpers;
    using eu;

    /// <summary>
    /// Tells windows apart by title and class, and sets their style and opacity.
    /// </summary>
    internal static partial class IdentityChecker
    {
        private const int GWL_EXSTYLE = -20;
        private const uint LWA_ALPHA = 2;
        private const string DialogClass = "#32770";

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int GetWindowText(IntPtr hWnd, StringBuilder text, int maxCount);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int GetClassName(IntPtr hWnd, StringBuilder text, int maxCount);

        [DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr hWnd, int index);

        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int index, int value);

        [DllImport("user32.dll")]
        private static extern bool SetLayeredWindowAttributes(IntPtr hWnd, uint key, byte alpha, uint flags);

        [DllImport("user32.dll")]
        public static extern bool EnumChildWindows(IntPtr parent, ax.WindowEnumProc callback, IntPtr param);

        [DllImport("user32.dll")]
        public static extern bool IsWindowVisible(IntPtr hWnd);

        public static string GetWindowText(IntPtr hWnd)
        {
            StringBuilder text = new StringBuilder(256);
            GetWindowText(hWnd, text, text.Capacity);
            return text.ToString();
        }

        private static string GetClassName(IntPtr hWnd)
        {
            StringBuilder text = new StringBuilder(256);
            GetClassName(hWnd, text, text.Capacity);
            return text.ToString();
        }

        public static bool IsDialog(IntPtr hWnd)
        {
            return GetClassName(hWnd) == DialogClass;
        }

        public static void SetExtendedStyle(IntPtr hWnd, ExtendedWindowStyles style, bool on)
        {
            int value = GetWindowLong(hWnd, GWL_EXSTYLE);
            value = on ? value | (int)style : value & ~(int)style;
            SetWindowLong(hWnd, GWL_EXSTYLE, value);
        }

        public static void SetOpacity(IntPtr hWnd, byte alpha)
        {
            SetLayeredWindowAttributes(hWnd, 0, alpha, LWA_ALPHA);
        }

        public static bool MatchesWindow(IntPtr hWnd, string title, StringCompareMode titleMode, bool titleIgnoreCase, string className, StringCompareMode classMode, bool classIgnoreCase)
        {
            return ado.StringHelper.Matches(GetWindowText(hWnd), title, titleMode, titleIgnoreCase)
                && ado.StringHelper.Matches(GetClassName(hWnd), className, classMode, classIgnoreCase);
        }

        /// <summary>
        /// The first child window of parent that matches, or zero.
        /// </summary>
        public static IntPtr FindChildWindow(IntPtr parent, string title, StringCompareMode titleMode, bool titleIgnoreCase, string className, StringCompareMode classMode, bool classIgnoreCase)
        {
            IntPtr found = IntPtr.Zero;
            EnumChildWindows(parent, delegate(nint child, nint param)
            {
                if (!MatchesWindow(child, title, titleMode, titleIgnoreCase, className, classMode, classIgnoreCase))
                    return true;
                found = child;
                return false;
            }, IntPtr.Zero);
            return found;
        }
    }
}
