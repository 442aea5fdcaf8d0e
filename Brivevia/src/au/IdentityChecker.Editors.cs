namespace au
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ay;

    internal static partial class IdentityChecker
    {
        /// <summary>
        /// The icon the shell shows for the file.
        /// </summary>
        public static Icon ExtractIcon(string path, bool small)
        {
            return Icon.ExtractAssociatedIcon(path);
        }

        public static void ActivateWindow(IntPtr hWnd)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                NativeMethods.SwitchToThisWindow(hWnd, true);
        }

        /// <summary>
        /// A window no form of this program owns.
        /// </summary>
        public static bool IsForeignWindow(IntPtr hWnd)
        {
            return Control.FromChildHandle(hWnd) == null;
        }
    }
}
