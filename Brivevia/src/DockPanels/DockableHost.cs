/*
 * A dockable host panel with an empty display name and no persisted dock state, which hides its
 * own container window once it is loaded. Each override forwards the instance to a static handler
 * in the nested DockEventHandlers class. The isClosed flag ties those handlers together. It is set
 * only when the application window closes; until then every close request is cancelled. Disposal
 * reports to VegasState only if the flag was set.
 */
namespace DockPanels {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    
    
    [global::System.ComponentModel.ToolboxItemAttribute(false)]
    internal sealed class DockableHost : ScriptPortal.Vegas.DockableControl {
        
        /// <summary>
        /// The static constructor fills this from the string table before any instance exists, so
        /// the base constructor receives it.
        /// </summary>
        public static readonly string DockName;
        
        private bool isClosed;
        
        public DockableHost() : 
                base(DockName) {
            this.DisplayName = "";
            this.PersistDockWindowState = false;
            this.HasModalDockWindow = false;
            this.DefaultDockWindowStyle = default(ScriptPortal.Vegas.DockWindowStyle);
            this.DefaultFloatingLocation = new System.Drawing.Point(0, 0);
            this.DefaultFloatingSize = new System.Drawing.Size(0, 0);
            hk.ErrorLogger.Log(((string)(du.StringTable.DockCreatedLogText())) + DockName);
        }
        
        protected override void OnLoaded(System.EventArgs e) {
            DockableHost.DockEventHandlers.OnLoadedHandler(this, e);
        }
        
        protected override void OnAppWindowClosed(System.EventArgs args) {
            DockableHost.DockEventHandlers.OnAppWindowClosedHandler(this, args);
        }
        
        protected override void OnClosing(System.ComponentModel.CancelEventArgs args) {
            DockableHost.DockEventHandlers.OnClosingHandler(this, args);
        }
        
        /// <summary>
        /// Disposal goes through the static handler, which calls DisposeBase so the base disposal
        /// still runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
            DockableHost.DockEventHandlers.DisposeHandler(this, disposing);
        }
        
        /// <summary>
        /// Exposes base.Dispose to the nested static handler, which cannot call the base method
        /// directly.
        /// </summary>
        private void DisposeBase(bool disposing) {
            base.Dispose(disposing);
        }
        
        static DockableHost() {
            DockName = ((string)(du.StringTable.DockNameText()));
        }
        
        internal class DockEventHandlers {
            
            public DockEventHandlers() {
            }

            internal static void OnLoadedHandler(object e, System.EventArgs m) {
                // Finds the top-level window that holds the panel and removes its caption and
                // system menu. SetWindowPos then hides that window without activating it or
                // changing its z-order. Because no move or size flags are passed, the call also
                // places it at 0,0 with zero size.
                nint containerWindow = ay.NativeMethods.GetRootWindow(((System.Windows.Forms.Control)(e)).Handle);
                au.IdentityChecker.SetStyle(containerWindow, (ex.WindowStyles.Caption | ex.WindowStyles.SystemMenu), false);
                ay.NativeMethods.SetWindowPos(containerWindow, System.IntPtr.Zero, 0, 0, 0, 0, (et.SetWindowPosFlags.HideWindow | et.SetWindowPosFlags.NoActivate | et.SetWindowPosFlags.NoZOrder));
            }

            /// <summary>
            /// After this flag is set, OnClosingHandler stops cancelling closes, and VegasState is
            /// told the host window is gone.
            /// </summary>
            internal static void OnAppWindowClosedHandler(object e, System.EventArgs m) {
                ((DockableHost)(e)).isClosed = true;
                VegasHost.VegasState.OnHostWindowClosed();
            }

            /// <summary>
            /// Cancels every close request until the application window has closed, so the panel
            /// cannot be closed on its own.
            /// </summary>
            internal static void OnClosingHandler(object e, System.ComponentModel.CancelEventArgs m) {
                m.Cancel = (((DockableHost)(e)).isClosed 
                            == false);
            }
            
            /// <summary>
            /// Base disposal runs first. OnHostDisposed is called only if the application window
            /// had already closed, so disposal at any other time is not reported.
            /// </summary>
            internal static void DisposeHandler(object e, bool m) {
                ((DockableHost)(e)).DisposeBase(m);
                if (((DockableHost)(e)).isClosed) {
                    VegasHost.VegasState.OnHostDisposed();
                }
            }
        }
    }
}
