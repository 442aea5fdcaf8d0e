namespace VegasHost {
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Reflection;
    using System.Windows.Forms;
    using ScriptPortal.Vegas;

    internal static partial class VegasState {

        internal static Assembly VegasAssembly;

        internal static string VegasAssemblyPath;

        /// <summary>
        /// The host's scripting API assembly; its version is the host's (VersionInfo.AssemblyVersion).
        /// </summary>
        internal static Assembly PluginAssembly {
            get { return typeof(ScriptPortal.Vegas.Vegas).Assembly; }
        }

        /// <summary>
        /// Version information of the host program; null when it cannot be read.
        /// </summary>
        internal static FileVersionInfo HostInfo;

        internal static bool IsHostAvailable;

        /// <summary>
        /// The host application the extension was loaded with.
        /// </summary>
        internal static ScriptPortal.Vegas.Vegas Vegas;

        internal static CultureInfo CurrentCulture2;

        internal static DateTime LastStatusTime;

        internal static DateTime LastMessageTime;

        internal static string TempFolderName;

        internal static string LogFolderName;

        internal static Project Project {
            get { return Vegas.Project; }
        }

        internal static bool IsInitialized {
            get { return isInitialized; }
        }

        private static FileVersionInfo FindHostInfo() {
            try {
                return Process.GetCurrentProcess().MainModule.FileVersionInfo;
            }
            catch (Exception) {
                return null;
            }
        }

        private static ScriptPortal.Vegas.Vegas ResolveVegasApp() {
            isInitialized = App.Extension.ExtensionMain.Environment != null;
            return isInitialized ? App.Extension.ExtensionMain.Environment.Vegas : null;
        }

        private static CultureInfo ResolveCulture() {
            return CultureInfo.CurrentUICulture;
        }

        /// <summary>
        /// Runs the delegate on the thread that first touched this class and returns its result;
        /// a failure is logged and shown, and gives null.
        /// </summary>
        internal static object InvokeOnMainThread(string description, Delegate action, params object[] arguments) {
            DelegateInvoker invoker = new DelegateInvoker();
            invoker.target = action;
            invoker.arguments = arguments;
            invoker.errorContext = description;
            if (System.Threading.Thread.CurrentThread.ManagedThreadId == mainThreadId || synchronizationContext == null) {
                invoker.Run(null);
            }
            else {
                synchronizationContext.Send(invoker.Run, null);
            }
            return invoker.result;
        }

        /// <summary>
        /// Runs a command's handler on the main thread.
        /// </summary>
        internal static object InvokeCommand(IWin32Window owner, string commandName, MethodInvoker handler, object[] parameters) {
            return InvokeOnMainThread(commandName, handler);
        }

        /// <summary>
        /// Restores and activates the host's main window, so a window opened next shows over it.
        /// </summary>
        internal static void FetchMainWindowOnScreen() {
            Form main = Control.FromHandle(Vegas.MainWindow.Handle) as Form;
            if (main == null) {
                return;
            }
            if (main.WindowState == FormWindowState.Minimized) {
                main.WindowState = FormWindowState.Normal;
            }
            main.Activate();
        }

        /// <summary>
        /// Keeps the host's snapshot settings and sets new ones; RestoreRenderSettings puts the
        /// kept ones back.
        /// </summary>
        internal static void SetSnapshotRenderSettings(DeinterlaceMethod deinterlaceMethod, VideoPreviewSize previewSize, VideoRenderQuality quality, VideoFieldOrder fieldOrder) {
            savedDeinterlaceMethod = Vegas.SnapshotDeinterlaceMethod;
            savedPreviewSize = Vegas.SnapshotPreviewSize;
            savedPreviewQuality = Vegas.SnapshotPreviewQuality;
            savedFieldOrder = Vegas.SnapshotFieldOrder;
            settingsSaved = true;
            Vegas.SnapshotDeinterlaceMethod = (VideoDeinterlaceMethod)deinterlaceMethod;
            Vegas.SnapshotPreviewSize = previewSize;
            Vegas.SnapshotPreviewQuality = quality;
            Vegas.SnapshotFieldOrder = fieldOrder;
        }

        internal static void RestoreRenderSettings() {
            if (!settingsSaved) {
                return;
            }
            settingsSaved = false;
            Vegas.SnapshotDeinterlaceMethod = savedDeinterlaceMethod;
            Vegas.SnapshotPreviewSize = savedPreviewSize;
            Vegas.SnapshotPreviewQuality = savedPreviewQuality;
            Vegas.SnapshotFieldOrder = savedFieldOrder;
        }
    }
}
