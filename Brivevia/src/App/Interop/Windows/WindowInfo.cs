/*
 * Sequential struct of window data; its strings are marshaled as pointers to null-terminated
 * UTF-16 text and Visible as a four-byte Win32 BOOL, so field order and types must match the
 * native side.
 */
using System.Runtime.InteropServices;

namespace App.Interop.Windows {

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    internal struct WindowInfo
    {

        public nint Handle;
		public kl.blr Style;

        [MarshalAs(UnmanagedType.LPWStr)] public string Title;
        [MarshalAs(UnmanagedType.LPWStr)] public string ClassName;
		public km.bls Position;

        [MarshalAs(UnmanagedType.Bool)] public bool Visible;
        public nint Parent;
        [MarshalAs(UnmanagedType.LPWStr)] public string Text;

    }

}
