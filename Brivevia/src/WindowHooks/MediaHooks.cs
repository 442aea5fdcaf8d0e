/*
 * Static helpers around host media operations. The static constructor picks template names by
 * whether the host is the Pro edition. OnMissingMedia has the host ignore missing media. The
 * nested classes act as hook callbacks that drive host dialogs invisibly, all with one pattern: on
 * the first dialog, record its root window and make it transparent, do the work, then end it when
 * a later message arrives for the same window. RenderErrorCapture keeps the last non-empty render
 * error.
 */
namespace WindowHooks {
    using System;
    
    
    internal static partial class MediaHooks {
        
        private static System.Collections.Generic.Queue<MediaHooks.QueuedItem> pendingItems;
        
        private static string pendingLabel;
        
        private static string lastError;
        
        static MediaHooks() {
            // There are only two cases, Pro or any other edition; each takes a matched pair of
            // names from the string table.
            if (Versioning.VersionInfo.IsVegasPro) {
                TemplateProviderName = ((string)(du.StringTable.TemplateProviderNamePro()));
                TemplateName = ((string)(du.StringTable.TemplateNamePro()));
            }
            else {
                TemplateProviderName = ((string)(du.StringTable.TemplateProviderNameOther()));
                TemplateName = ((string)(du.StringTable.TemplateNameOther()));
            }
        }
        
        internal static void OnMissingMedia(object sender, ScriptPortal.Vegas.MissingMediaEventArgs args) {
            // Sets IgnoreMissingMedia on every event, regardless of which file is missing.
            args.IgnoreMissingMedia = true;
        }
        
        /// <summary>
        /// Plain record of a label with start, end and current timecodes.
        /// </summary>
        private class QueuedItem {
            
            public ScriptPortal.Vegas.Timecode StartTimecode;
            
            public string Label;
            
            public ScriptPortal.Vegas.Timecode EndTimecode;
            
            public ScriptPortal.Vegas.Timecode CurrentTimecode;
        }
        
        /// <summary>
        /// Reads whether the check box at styleIndex is checked in the first dialog it sees, stores
        /// that in isTracked, and ends the dialog on a later message.
        /// </summary>
        private sealed class WindowSuppressor {
            
            public nint windowHandle;
            
            public bool isTracked;
            
            public int styleIndex;
            
            internal void OnWindowCreated(object sender, ch.SelectionEventArgs args) {
                ga.HookMessage message = ((ga.HookMessage)(System.Runtime.InteropServices.Marshal.PtrToStructure(args.LParam, typeof(ga.HookMessage))));
                if (((message.Message == 24U) 
                            && au.IdentityChecker.IsDialog(message.Handle))) {
                    if ((this.windowHandle == System.IntPtr.Zero)) {
                        this.windowHandle = ay.NativeMethods.GetRootWindow(message.Handle);
                        au.IdentityChecker.SetExtendedStyle(this.windowHandle, eu.ExtendedWindowStyles.Layered, true);
                        au.IdentityChecker.SetOpacity(this.windowHandle, 0);
                        // Reads from message.Handle, the window that raised the message, not from
                        // the root window stored above.
                        this.isTracked = (ay.NativeMethods.IsButtonChecked(message.Handle, this.styleIndex) == ee.ButtonState.Checked);
                        return;
                    }
                    if ((message.Handle == this.windowHandle)) {
                        // Uses the same close value, 5, as TextWindowReader, which also changes
                        // nothing in its dialog.
                        ay.NativeMethods.SendMessage(message.Handle, fi.WindowMessage.EndDialog, new System.IntPtr(5), System.IntPtr.Zero);
                    }
                }
            }
        }
        
        /// <summary>
        /// Makes the check box at styleIndex match wantsFlag, then ends the dialog with 3, as
        /// TextWindowWriter does.
        /// </summary>
        private sealed class ButtonWindowHook {
            
            public nint windowHandle;
            
            public bool wantsFlag;
            
            public int styleIndex;
            
            internal void OnChildWindow(object sender, ch.SelectionEventArgs args) {
                ga.HookMessage message = ((ga.HookMessage)(System.Runtime.InteropServices.Marshal.PtrToStructure(args.LParam, typeof(ga.HookMessage))));
                if (((message.Message == 24U) 
                            && au.IdentityChecker.IsDialog(message.Handle))) {
                    if ((this.windowHandle == System.IntPtr.Zero)) {
                        this.windowHandle = ay.NativeMethods.GetRootWindow(message.Handle);
                        au.IdentityChecker.SetExtendedStyle(this.windowHandle, eu.ExtendedWindowStyles.Layered, true);
                        au.IdentityChecker.SetOpacity(this.windowHandle, 0);
                        ee.ButtonState shouldBeChecked = (this.wantsFlag ? ee.ButtonState.Checked : ee.ButtonState.Unchecked);
                        // A click toggles the box, so it is sent only on a mismatch. For example,
                        // wantsFlag true with the box unchecked sends one click; with the box
                        // already checked it sends none.
                        if ((ay.NativeMethods.IsButtonChecked(message.Handle, this.styleIndex) != shouldBeChecked)) {
                            ay.NativeMethods.SendMessage(ay.NativeMethods.GetDialogItem(message.Handle, this.styleIndex), fi.WindowMessage.BM_CLICK, System.IntPtr.Zero, System.IntPtr.Zero);
                        }
                        return;
                    }
                    if ((message.Handle == this.windowHandle)) {
                        ay.NativeMethods.SendMessage(message.Handle, fi.WindowMessage.EndDialog, new System.IntPtr(3), System.IntPtr.Zero);
                    }
                }
            }
        }
        
        /// <summary>
        /// Hides the first dialog and ends it on its next message without changing anything in it.
        /// </summary>
        private sealed class ChildWindowHook {
            
            public nint windowHandle;
            
            internal void OnWindowHooked(object sender, ch.SelectionEventArgs args) {
                ga.HookMessage message = ((ga.HookMessage)(System.Runtime.InteropServices.Marshal.PtrToStructure(args.LParam, typeof(ga.HookMessage))));
                if (((message.Message == 24U) 
                            && au.IdentityChecker.IsDialog(message.Handle))) {
                    if ((this.windowHandle == System.IntPtr.Zero)) {
                        this.windowHandle = ay.NativeMethods.GetRootWindow(message.Handle);
                        au.IdentityChecker.SetExtendedStyle(this.windowHandle, eu.ExtendedWindowStyles.Layered, true);
                        au.IdentityChecker.SetOpacity(this.windowHandle, 0);
                        return;
                    }
                    if ((message.Handle == this.windowHandle)) {
                        ay.NativeMethods.SendMessage(message.Handle, fi.WindowMessage.EndDialog, new System.IntPtr(3), System.IntPtr.Zero);
                    }
                }
            }
        }
        
        /// <summary>
        /// Render status handler that keeps the most recent non-empty error message; a null or
        /// empty message leaves the earlier one in place.
        /// </summary>
        private sealed class RenderErrorCapture {
            
            public string ErrorMessage;
            
            internal void OnRenderStatus(object sender, ScriptPortal.Vegas.RenderStatusEventArgs args) {
                if ((ado.StringHelper.IsNullOrEmpty(args.ErrorMessage) == false)) {
                    this.ErrorMessage = args.ErrorMessage;
                }
            }
        }
    }
}
