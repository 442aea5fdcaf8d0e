namespace VegasHost {
    using System;
    using App.Encoding.Codepages;
    using fi;
    
    internal static partial class VegasState {
        
        /// <summary>
        /// Runs a command of the host's main window by its id, as its menu would: sent and waited
        /// for, or posted. Only Windows delivers window messages this way.
        /// </summary>
        internal static void RunCommand(Codepage command, bool wait) {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT || Vegas.MainWindow == null) {
                return;
            }
            if (wait) {
                ay.NativeMethods.SendMessage(Vegas.MainWindow.Handle, WindowMessage.EndDialog, (IntPtr)(int)command, IntPtr.Zero);
            }
            else {
                ay.NativeMethods.PostMessage(Vegas.MainWindow.Handle, WindowMessage.EndDialog, (IntPtr)(int)command, IntPtr.Zero);
            }
        }
        
        /// <summary>
        /// Checks or clears a command in the menu of the host's main window by its id. Only
        /// Windows gives that window a menu of its own.
        /// </summary>
        internal static void SetCommandState(Codepage command, bool isChecked) {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT || Vegas.MainWindow == null) {
                return;
            }
            ay.NativeMethods.CheckMenuItem(ay.NativeMethods.GetMenu(Vegas.MainWindow.Handle), (uint)command, isChecked ? 8u : 0u);
        }
    }
}
