/*
 * Holds native handles for a hook and a set of related windows; instances can only be created from
 * inside this partial class through the private constructor. HookPredicate wraps the inverse of
 * IsTargetWindow for use as a window-enumeration callback, with one shared instance and a static
 * slot for the delegate.
 */
namespace NativeHooks {
    using System;
    
    
    internal partial class HookChain {
        
        private nint hookHandle;
        
        private nint nextHook;
        
        private nint targetWindow;
        
        private nint parentWindow;
        
        private nint childWindow;
        
        private nint ownerWindow;
        
        private nint dockWindow;
        
        private nint floatWindow;
        
        private HookChain() {
        }
        
        [global::System.Serializable()]
        private sealed class HookPredicate {
            
            public static ax.WindowEnumProc predicate;
            
            public static readonly NativeHooks.HookChain.HookPredicate Instance = new NativeHooks.HookChain.HookPredicate();
            
            /// <summary>
            /// Returns true for windows that are not the target. Under the usual enumeration
            /// convention, the walk continues past those and stops at the first target.
            /// </summary>
            internal bool Accept(nint wh, nint l) {
                return (NativeHooks.HookChain.IsTargetWindow(wh, l) == false);
            }
        }
    }
}
