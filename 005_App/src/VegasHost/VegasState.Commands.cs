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
    }
}
