namespace NativeHooks {
    using System;

    internal partial class HookChain {

        /// <summary>
        /// Whether the enumerated window is the one sought.
        /// </summary>
        internal static bool IsTargetWindow(nint window, nint target) {
            return window == target;
        }
    }
}
