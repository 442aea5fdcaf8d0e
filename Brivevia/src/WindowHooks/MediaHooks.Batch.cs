namespace WindowHooks {
    
    internal static partial class MediaHooks {
        
        /// <summary>
        /// Before a batch run the error of an earlier run is dropped.
        /// </summary>
        internal static void ojh() {
            lastError = null;
        }
        
        /// <summary>
        /// Before a batch run the queued items of an earlier run are dropped.
        /// </summary>
        internal static void ojb() {
            if (pendingItems != null) {
                pendingItems.Clear();
            }
            pendingLabel = null;
        }
    }
}
