/*
 * Lays out two pointer-sized values back to back for native interop, without padding.
 */
namespace jn
{
    using System;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    internal struct NativeHeader
    {
        private IntPtr handle;

        public IntPtr size;
    }
}
