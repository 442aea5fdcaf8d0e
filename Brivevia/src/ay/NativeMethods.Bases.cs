namespace ay
{
    using System;
    using System.Runtime.InteropServices;
    using et;

    internal static partial class NativeMethods
    {
        [DllImport("user32.dll")]
        public static extern bool SetWindowPos(IntPtr hWnd, IntPtr insertAfter, int x, int y, int width, int height, SetWindowPosFlags flags);
    }
}
