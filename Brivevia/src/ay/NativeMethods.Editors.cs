namespace ay
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;

    internal enum ShowWindowCommand
    {
        Minimize = 6
    }

    internal static partial class NativeMethods
    {
        [DllImport("user32.dll", EntryPoint = "FindWindowEx", CharSet = CharSet.Auto)]
        private static extern IntPtr FindWindowExNative(IntPtr parent, IntPtr childAfter, string className, string windowName);

        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        private static extern bool ShowWindowNative(IntPtr hWnd, ShowWindowCommand command);

        /// <summary>
        /// The window of the class and name; none where the system has no such windows.
        /// </summary>
        public static IntPtr FindWindowEx(IntPtr parent, IntPtr childAfter, string className, string windowName)
        {
            return Environment.OSVersion.Platform == PlatformID.Win32NT ? FindWindowExNative(parent, childAfter, className, windowName) : IntPtr.Zero;
        }

        public static bool ShowWindow(IntPtr hWnd, ShowWindowCommand command)
        {
            return Environment.OSVersion.Platform == PlatformID.Win32NT && ShowWindowNative(hWnd, command);
        }

        [DllImport("user32.dll")]
        public static extern bool GetCursorPos(out Point point);

        [DllImport("user32.dll")]
        public static extern IntPtr WindowFromPoint(Point point);
    }
}
