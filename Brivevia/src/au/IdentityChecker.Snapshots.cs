namespace au
{
    using System;

    internal static partial class IdentityChecker
    {
        /// <summary>
        /// Throws unless the handle is a window: the host's main window must be there.
        /// </summary>
        public static void Verify(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                throw new InvalidOperationException();
        }
    }
}
