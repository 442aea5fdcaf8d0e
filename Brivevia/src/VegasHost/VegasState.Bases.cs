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
        /// Hands the host's project-opened event on to the extension's own.
        /// </summary>
        private static void OnHostProjectOpened(object sender, System.EventArgs args) {
            if ((ProjectOpened != null)) {
                ProjectOpened();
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
        
        /// <summary>
        /// Hands the host's render start and end on to the extension's own events.
        /// </summary>
        private static void OnHostRenderStarted(object sender, System.EventArgs args) {
            if ((RenderStarted != null)) {
                RenderStarted(sender, args);
            }
        }
        
        private static void OnHostRenderFinished(object sender, ScriptPortal.Vegas.RenderStatusEventArgs args) {
            if ((RenderFinished != null)) {
                RenderFinished(sender, args);
            }
        }
    }
}
