namespace VegasHost {
    
    internal static partial class VegasState {
        
        /// <summary>
        /// Told by the hidden dock host once the host's main window has closed: the host is about
        /// to exit.
        /// </summary>
        internal static void OnHostWindowClosed() {
            isExiting = true;
            if ((VegasBeforeExit != null)) {
                VegasBeforeExit(null, System.EventArgs.Empty);
            }
        }
        
        /// <summary>
        /// Told by the hidden dock host when it is disposed after the main window closed: the host
        /// exits.
        /// </summary>
        internal static void OnHostDisposed() {
            if ((VegasExit != null)) {
                VegasExit(null, System.EventArgs.Empty);
            }
        }
    }
}
