namespace au
{
    using System;
    using ex;

    internal static partial class IdentityChecker
    {
        private const int GWL_STYLE = -16;

        public static void SetStyle(IntPtr hWnd, WindowStyles style, bool on)
        {
            int value = GetWindowLong(hWnd, GWL_STYLE);
            value = on ? value | (int)style : value & ~(int)style;
            SetWindowLong(hWnd, GWL_STYLE, value);
        }
    }
}
