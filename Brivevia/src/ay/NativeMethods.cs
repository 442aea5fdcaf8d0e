namespace ay
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;
    using fi;
    using Metrics;

    /// <summary>
    /// Calls into the Windows API.
    /// </summary>
    internal static partial class NativeMethods
    {
        private const uint GA_ROOT = 2;

        [DllImport("user32.dll")]
        public static extern bool PostMessage(IntPtr hWnd, WindowMessage msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, WindowMessage msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern int GetSystemMetrics(SystemMetric index);

        public static int GetCurrentProcessId()
        {
            return System.Diagnostics.Process.GetCurrentProcess().Id;
        }

        public static int vwl()
        {
            return GetCurrentProcessId();
        }

        [DllImport("user32.dll", EntryPoint = "GetAncestor")]
        private static extern IntPtr GetAncestor(IntPtr hWnd, uint flags);

        public static IntPtr GetRootWindow(IntPtr hWnd)
        {
            return GetAncestor(hWnd, GA_ROOT);
        }

        [DllImport("user32.dll", EntryPoint = "GetDlgItemText", CharSet = CharSet.Auto)]
        public static extern int GetItemText(IntPtr hDlg, int id, StringBuilder text, int maxCount);

        [DllImport("user32.dll", EntryPoint = "SetDlgItemText", CharSet = CharSet.Auto)]
        public static extern bool SetItemText(IntPtr hDlg, int id, string text);
    }
}
