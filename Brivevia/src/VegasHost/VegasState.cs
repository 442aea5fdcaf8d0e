/*
 * Static hub for the host application. Its static constructor finds the host, subscribes to the
 * host's project-opened and render events, and captures the UI synchronization context and main
 * thread id. It also sets default preview settings and folder names. The nested classes carry
 * state for callbacks: invoking delegates with error reporting, running delayed actions, hiding
 * and showing windows by title, opening an options command, finding a window by title and class,
 * and reading or writing a number in a host dialog kept invisible.
 */
namespace VegasHost {
    using System;
    using System.Reflection;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    
    
    internal static partial class VegasState {
        
        private static readonly System.Collections.Generic.List<string> pendingMessages;
        
        /// <summary>
        /// Captured once, on the thread that first touches this class.
        /// </summary>
        private static readonly System.Threading.SynchronizationContext synchronizationContext;
        
        /// <summary>
        /// Managed id of the thread that ran the static constructor.
        /// </summary>
        private static readonly int mainThreadId;
        
        private static bool isInitialized;
        
        private static bool isRendering;
        
        private static bool isExiting;
        
        private static ScriptPortal.Vegas.VideoFieldOrder savedFieldOrder;
        
        private static ScriptPortal.Vegas.VideoRenderQuality savedPreviewQuality;
        
        private static ScriptPortal.Vegas.VideoPreviewSize savedPreviewSize;
        
        private static ScriptPortal.Vegas.VideoDeinterlaceMethod savedDeinterlaceMethod;
        
        private static bool settingsSaved;
        
        /// <summary>
        /// Last project seen; the static constructor leaves it unset.
        /// </summary>
        private static ScriptPortal.Vegas.Project lastProject;
        
        private static System.IntPtr mainWindowHandle;
        
        private static System.IntPtr dockWindowHandle;
        
        private static string projectPath;
        
        private static readonly object syncRoot;
        
        private static System.Reflection.Assembly scriptAssembly;
        
        private static bool domainLoaded;
        
        private static ScriptPortal.Vegas.DomainManager domainManager;
        
        private static ScriptPortal.Vegas.Vegas vegasInstance;
        
        private static string versionText;
        
        private static System.Globalization.CultureInfo culture;
        
        private static System.DateTime renderStartTime;
        
        private static System.DateTime renderEndTime;
        
        private static bool renderCanceled;
        
        private static bool renderFailed;
        
        private static bool renderSucceeded;
        
        private static bool logStatusMessages;
        
        private static ScriptPortal.Vegas.RenderTemplate renderTemplate;
        
        private static string renderPath;
        
        private static NativeHooks.HookChain hookChain;
        
        private static bool isHooked;
        
        private static System.DateTime lastIdleTime;
        
        private static System.DateTime lastCheckTime;
        
        private static ScriptPortal.Vegas.RenderStatusEventArgs lastRenderStatus;
        
        private static string lastRenderError;
        
        private static string lastRenderFile;
        
        private static object openForm;
        
        static VegasState() {
            // Entry and exit are logged with the same text and the values 1 and 2. A missing
            // second entry means initialization stopped partway.
            hk.ErrorLogger.Log(1D, ((string)(du.StringTable.StateLogText())));
            // In design mode nothing else is initialized, so readonly fields such as syncRoot and
            // pendingMessages stay null.
            if (Text.TextHelpers.IsDesignMode(null)) {
                return;
            }
            VegasAssembly = typeof(ScriptPortal.Vegas.Vegas).Assembly;
            VegasAssemblyPath = VegasAssembly.Location;
            HostInfo = FindHostInfo();
            // Depends only on FindHostInfo; the application instance is resolved separately on the
            // next line.
            IsHostAvailable = ((object)(HostInfo) != null);
            Vegas = ResolveVegasApp();
            // Handlers are attached only when an application instance was found, and this
            // constructor never detaches them.
            if ((Vegas != null)) {
                Vegas.ProjectOpened += new System.EventHandler(OnHostProjectOpened);
                Vegas.RenderStarted += new System.EventHandler(OnHostRenderStarted);
                Vegas.RenderFinished += new ScriptPortal.Vegas.RenderStatusEventHandler(OnHostRenderFinished);
            }
            CurrentCulture2 = ResolveCulture();
            // Default saved preview settings: best quality, the default size and field order, and
            // blend-fields deinterlacing.
            savedPreviewQuality = ScriptPortal.Vegas.VideoRenderQuality.Best;
            savedPreviewSize = default(ScriptPortal.Vegas.VideoPreviewSize);
            savedFieldOrder = default(ScriptPortal.Vegas.VideoFieldOrder);
            savedDeinterlaceMethod = ScriptPortal.Vegas.VideoDeinterlaceMethod.BlendFields;
            System.DateTime now = System.DateTime.Now;
            LastStatusTime = now;
            LastMessageTime = now;
            logStatusMessages = true;
            // Both handles start as zero until a window is found.
            mainWindowHandle = (dockWindowHandle = System.IntPtr.Zero);
            syncRoot = new object();
            // Creating and disposing a WinForms Control installs a
            // WindowsFormsSynchronizationContext on this thread when none exists, so the next line
            // can capture one.
            if ((System.Threading.SynchronizationContext.Current == null)) {
                using (Control c = new Control()) {
                }
            }
            synchronizationContext = System.Threading.SynchronizationContext.Current;
            // Read on the same thread as the context, so both refer to the thread that ran this
            // constructor.
            mainThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
            TempFolderName = ((string)(du.StringTable.TempFolderText()));
            LogFolderName = ((string)(du.StringTable.LogFolderText()));
            pendingMessages = new System.Collections.Generic.List<string>();
            hk.ErrorLogger.Log(2D, ((string)(du.StringTable.StateLogText())));
        }
        
        public static event System.EventHandler RenderStarted;
        
        public static event ScriptPortal.Vegas.RenderStatusEventHandler RenderProgress;
        
        public static event ScriptPortal.Vegas.RenderStatusEventHandler RenderFinished;
        
        public static event System.Windows.Forms.MethodInvoker ProjectOpened;
        
        public static event System.EventHandler VegasExit;
        
        public static event System.EventHandler VegasBeforeExit;
        
        public enum WindowFlags : uint {
            
            Code01 = 17123u,
            
            Code02 = 16628u,
            
            Code03 = 16770u,
            
            Code04 = 33528u,
            
            Code05 = 16828u,
            
            Code06 = 16809u,
        }
        
        /// <summary>
        /// Holds everything for one DynamicInvoke call, so Run can execute on any thread and leave
        /// the result for the caller.
        /// </summary>
        private sealed class DelegateInvoker {
            
            public object result;
            
            public System.Delegate target;
            
            public object[] arguments;
            
            public string errorContext;
            
            internal void Run(object state) {
                try {
                    // Exceptions, including the TargetInvocationException that wraps errors from
                    // DynamicInvoke, are logged and shown over the host main window rather than
                    // rethrown. In that case result keeps its previous value, null by default.
                    this.result = this.target.DynamicInvoke(this.arguments);
                }
                catch (System.Exception ex) {
                    hk.ErrorLogger.Log(2D, ((string)(du.StringTable.InvokeErrorText())));
                    Messaging.MessageBus.ShowError(VegasState.Vegas.MainWindow, this.errorContext, ex);
                }
            }
        }
        
        /// <summary>
        /// Carries an action to run after delayMs milliseconds. Run blocks its own thread for the
        /// whole delay, so calling it on the UI thread would freeze that thread for the same time.
        /// </summary>
        private sealed class DelayedInvoker {
            
            public int delayMs;
            
            public bool onUiThread;
            
            public System.Windows.Forms.MethodInvoker action;
            
            public string description;
            
            internal void Run(object state) {
                System.Threading.Thread.Sleep(this.delayMs);
                try {
                    // When onUiThread is true, the action runs directly on the current thread.
                    // Otherwise it is passed to InvokeOnMainThread along with the description.
                    if (this.onUiThread) {
                        this.action();
                    }
                    else {
                        VegasState.InvokeOnMainThread(this.description, this.action);
                    }
                }
                catch (System.Exception ex) {
                    // Errors from either path are logged under the description and shown over the
                    // host main window.
                    hk.ErrorLogger.Log(ex, this.description);
                    Messaging.MessageBus.ShowError(VegasState.Vegas.MainWindow, this.description, ex);
                }
            }
        }
        
        /// <summary>
        /// Window-enumeration callbacks that make every window carrying one string-table title
        /// invisible, or visible again. Both return true, so the enumeration visits every window.
        /// </summary>
        [global::System.Serializable()]
        private sealed class WindowEnumerator {
            
            public static ax.WindowEnumProc closeHandler;
            
            public static ax.WindowEnumProc showHandler;
            
            public static readonly VegasState.WindowEnumerator Instance = new VegasState.WindowEnumerator();
            
            internal bool HideWindow(nint hWnd, nint param) {
                if (ado.StringHelper.TextEquals(au.IdentityChecker.GetWindowText(hWnd), ((string)(du.StringTable.HiddenWindowTitle())))) {
                    // The layered style is set before opacity 0, because layered-window opacity
                    // applies only to windows with that style.
                    au.IdentityChecker.SetExtendedStyle(hWnd, eu.ExtendedWindowStyles.Layered, true);
                    au.IdentityChecker.SetOpacity(hWnd, 0);
                }
                return true;
            }
            
            internal bool ShowWindow(nint hWnd, nint param) {
                if (ado.StringHelper.TextEquals(au.IdentityChecker.GetWindowText(hWnd), ((string)(du.StringTable.HiddenWindowTitle())))) {
                    // Reverses HideWindow: restores full opacity, 255, first, then removes the
                    // layered style.
                    au.IdentityChecker.SetOpacity(hWnd, 255);
                    au.IdentityChecker.SetExtendedStyle(hWnd, eu.ExtendedWindowStyles.Layered, false);
                }
                return true;
            }
        }
        
        /// <summary>
        /// Holds a command and the command dictionary, so Execute can open an options form by
        /// reflection and fall back to the host command.
        /// </summary>
        private sealed class CommandRunner {
            
            public System.Collections.Generic.Dictionary<string, ScriptPortal.Vegas.CustomCommand> commands;
            
            public ScriptPortal.Vegas.CustomCommand command;
            
            public System.Type commandType;
            
            public System.Type enumType;
            
            internal void Execute(object sender, System.EventArgs args) {
                try {
                    // Constructs commandType with the host and the zero value of enumType.
                    // openForm holds the form only while ShowForm runs; the finally block clears
                    // it even if ShowForm throws.
                    VegasState.openForm = System.Activator.CreateInstance(this.commandType, new object[] {
                                VegasState.Vegas,
                                System.Enum.ToObject(this.enumType, 0)});
                    try {
                        Core.CoreLibrary.ShowForm(VegasState.openForm, ((string)(du.StringTable.OptionsFormCaption())));
                    }
                    finally {
                        VegasState.openForm = null;
                    }
                }
                catch {
                    // Any failure, whether constructing the form or showing it, puts the command
                    // back under the options key and invokes it instead.
                    this.commands[((string)(du.StringTable.OptionsCommandKey()))] = this.command;
                    this.command.InvokeCommand();
                }
            }
        }
        
        /// <summary>
        /// Enumeration callback that looks for a window whose title equals titleText and whose
        /// class starts with classText, either the visited window itself or one of its children.
        /// Matching is case-sensitive.
        /// </summary>
        private sealed class WindowFinder {
            
            public string titleText;
            
            public string classText;
            
            public nint foundHandle;
            
            internal bool Match(nint handle1, nint handle2) {
                if (au.IdentityChecker.MatchesWindow(handle1, this.titleText, Helpers.StringCompareMode.Equals, false, this.classText, Helpers.StringCompareMode.StartsWith, false)) {
                    this.foundHandle = handle1;
                    // Returning false ends the enumeration as soon as a top-level match is found.
                    return false;
                }
                this.foundHandle = au.IdentityChecker.FindChildWindow(handle1, this.titleText, Helpers.StringCompareMode.Equals, false, this.classText, Helpers.StringCompareMode.StartsWith, false);
                // Each visited window overwrites foundHandle, so after a full walk with no match
                // it is zero.
                return (this.foundHandle == System.IntPtr.Zero);
            }
        }
        
        /// <summary>
        /// Hook callback that reads a number from a host dialog without showing the dialog.
        /// editHandle is zero until the first dialog arrives, and from then on it marks the dialog
        /// being driven.
        /// </summary>
        private sealed class TextWindowReader {
            
            public nint editHandle;
            
            public double readValue;
            
            internal void OnStart(object sender, ch.SelectionEventArgs args) {
                ga.HookMessage message = ((ga.HookMessage)(System.Runtime.InteropServices.Marshal.PtrToStructure(args.LParam, typeof(ga.HookMessage))));
                // Only message 24 on dialog windows is handled; all other hook traffic is ignored.
                if (((message.Message == 24U) 
                            && au.IdentityChecker.IsDialog(message.Handle))) {
                    if ((this.editHandle == System.IntPtr.Zero)) {
                        // On the first dialog: take its root window and make it layered,
                        // non-activating and fully transparent. Then select the item, get its
                        // editor and read the editor's text.
                        this.editHandle = ay.NativeMethods.GetRootWindow(message.Handle);
                        au.IdentityChecker.SetExtendedStyle(this.editHandle, (eu.ExtendedWindowStyles.NoActivate | eu.ExtendedWindowStyles.Layered), true);
                        au.IdentityChecker.SetOpacity(this.editHandle, 0);
                        // The item id depends on the host major version: 849 from 16 up, 239
                        // below.
                        int num = Versioning.VersionInfo.AssemblyVersion.Major >= 16 ? 849 : 239;
                        nint item = ay.NativeMethods.SendMessage(this.editHandle, fi.WindowMessage.FindItem, System.IntPtr.Zero, new System.IntPtr(num));
                        ay.NativeMethods.SendMessage(this.editHandle, fi.WindowMessage.SelectItem, item, System.IntPtr.Zero);
                        nint editBox = ay.NativeMethods.SendMessage(this.editHandle, fi.WindowMessage.GetItemEditor, item, System.IntPtr.Zero);
                        System.Text.StringBuilder textHolder = new System.Text.StringBuilder(128);
                        ay.NativeMethods.GetItemText(editBox, 1760, textHolder, textHolder.Capacity);
                        try {
                            // Parse failures are swallowed and leave readValue unchanged, 0 unless
                            // it was set before.
                            this.readValue = Convert.ToDouble(Text.TextHelpers.ExtractNumber(textHolder.ToString(), null));
                        }
                        catch {
                        }
                    }
                    else if ((message.Handle == this.editHandle)) {
                        // A later message for the same dialog closes it with the value 5;
                        // TextWindowWriter closes with 3.
                        ay.NativeMethods.SendMessage(this.editHandle, fi.WindowMessage.EndDialog, new System.IntPtr(5), System.IntPtr.Zero);
                    }
                }
            }
        }
        
        /// <summary>
        /// Counterpart of TextWindowReader. It writes valueToSet into the same dialog item and
        /// records in isOk whether the text was accepted.
        /// </summary>
        private sealed class TextWindowWriter {
            
            public nint editHandle;
            
            public bool isOk;
            
            public double valueToSet;
            
            internal void OnSet(object sender, ch.SelectionEventArgs args) {
                ga.HookMessage message = ((ga.HookMessage)(System.Runtime.InteropServices.Marshal.PtrToStructure(args.LParam, typeof(ga.HookMessage))));
                if (((message.Message == 24U) 
                            && au.IdentityChecker.IsDialog(message.Handle))) {
                    if ((this.editHandle == System.IntPtr.Zero)) {
                        this.editHandle = ay.NativeMethods.GetRootWindow(message.Handle);
                        au.IdentityChecker.SetExtendedStyle(this.editHandle, (eu.ExtendedWindowStyles.NoActivate | eu.ExtendedWindowStyles.Layered), true);
                        au.IdentityChecker.SetOpacity(this.editHandle, 0);
                        int num = Versioning.VersionInfo.AssemblyVersion.Major >= 16 ? 849 : 239;
                        nint item = ay.NativeMethods.SendMessage(this.editHandle, fi.WindowMessage.FindItem, System.IntPtr.Zero, new System.IntPtr(num));
                        ay.NativeMethods.SendMessage(this.editHandle, fi.WindowMessage.SelectItem, item, System.IntPtr.Zero);
                        nint editBox = ay.NativeMethods.SendMessage(this.editHandle, fi.WindowMessage.GetItemEditor, item, System.IntPtr.Zero);
                        // The value is formatted with a string-table format string under the
                        // current culture.
                        this.isOk = ay.NativeMethods.SetItemText(editBox, 1760, this.valueToSet.ToString(((string)(du.StringTable.NumberFormatText()))));
                        // Returns so that the first message only sets the text; the dialog is
                        // closed on a later message for the same window.
                        return;
                    }
                    if ((message.Handle == this.editHandle)) {
                        ay.NativeMethods.SendMessage(this.editHandle, fi.WindowMessage.EndDialog, new System.IntPtr(3), System.IntPtr.Zero);
                    }
                }
            }
        }
    }
}
