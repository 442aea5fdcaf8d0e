namespace NativeHooks {
    using System;

    internal partial class HookChain {

        /// <summary>
        /// Whether the enumerated window is the one sought.
        /// </summary>
        /// <summary>
        /// The chains hooked to windows, by the window they are hooked to.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<nint, HookChain> chains = new System.Collections.Generic.Dictionary<nint, HookChain>();

        /// <summary>
        /// The chain hooked to the window, or null when none is.
        /// </summary>
        internal static HookChain FromHandle(nint window) {
            HookChain chain;
            chains.TryGetValue(window, out chain);
            return chain;
        }

        /// <summary>
        /// Closes the window the chain is hooked to.
        /// </summary>
        internal void Close() {
            ay.NativeMethods.PostMessage(targetWindow, fi.WindowMessage.Close, IntPtr.Zero, IntPtr.Zero);
        }

        internal static bool IsTargetWindow(nint window, nint target) {
            return window == target;
        }
    }
}
