namespace ga
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The message a window hook is handed: the window, the message and its parameters.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct HookMessage
    {
        public IntPtr LParam;
        public IntPtr WParam;
        public uint Message;
        public IntPtr Handle;
    }
}
