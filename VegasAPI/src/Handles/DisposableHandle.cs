/*
 * Owns one native handle and releases it on Dispose: Release disposes the handle only when it is
 * valid, then puts back the shared invalid sentinel, so a second Dispose does nothing.
 */
namespace Handles
{
    using System;
    using kn;

    internal sealed class DisposableHandle : IDisposable
    {
        public void Dispose()
        {
            Implementation.Release(this);
        }

        private NativeHandle Handle = InvalidHandle;

        private static readonly NativeHandle InvalidHandle = NativeHandle.CreateInvalid();

        internal class Implementation
        {
            internal static void Release(object instance)
            {
                if (!((DisposableHandle)instance).Handle.IsInvalid) { ((DisposableHandle)instance).Handle.Dispose(); ((DisposableHandle)instance).Handle = InvalidHandle; }
            }
        }
    }
}
