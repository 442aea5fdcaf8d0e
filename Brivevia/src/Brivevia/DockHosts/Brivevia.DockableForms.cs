/*
 * Dockable panel that hosts a plugin form in the host's dock system. The constructor chooses the
 * default window style: under the debug key gesture it is floating, 640×480 and centred, and
 * otherwise it is attached. When a non-default skin is active, it also applies the skin colour and
 * a theme subscription. The four close hooks lead into OnDone, flagged true for the application
 * window's events and passing cancel args only in the closing phase. A caption double-click sizes
 * the window from the hosted form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Chat.Messaging;
using App.Extension;
using du;
using ay;
using hk;
using Metrics;
using ScriptPortal.MediaSoftware.Skins;
using ScriptPortal.Vegas;
using ado;
using Text;
using Brivevia.DockableBases;
using VegasHost;

namespace Brivevia.DockHosts
{
    [ToolboxItem(false)]
    internal partial class DockHostControl : DockableControl
    {
        private bool _suspendModeless;
        private bool _canApplyExit;
        /// <summary>
        /// Its ControlSize drives the caption double-click size. When it is null, the default
        /// floating size is used instead.
        /// </summary>
        private DockableBase _pluginForm;
        private MethodInvoker _savePreferencesHandler;

        public DockHostControl(string instanceName, string title)
            : base(instanceName)
        {
            ErrorLogger.Log(StringTable.ShowDockableForm() + title);
            DisplayName = title;

            Keys modifierKeys = Keys.Shift | Keys.Control;

            // This is the same Ctrl+Shift+Caps Lock debug gesture that DockCommand checks.
            if ((Control.ModifierKeys & modifierKeys) == modifierKeys && Control.IsKeyLocked(Keys.Capital) && ExtensionMain.DebugMode)
            {
                DefaultDockWindowStyle = DockWindowStyle.Floating;
                DefaultFloatingSize = new Size(640, 480);
                Screen screen = Screen.FromHandle(VegasState.Vegas.MainWindow.Handle);
                // Centres the window within the working area's size. For example, a 1920×1040
                // working area gives a location of (640, 280).
                DefaultFloatingLocation = new Point((screen.WorkingArea.Width - DefaultFloatingSize.Width) / 2, (screen.WorkingArea.Height - DefaultFloatingSize.Height) / 2);
            }
            else
                DefaultDockWindowStyle = DockWindowStyle.Attached;
            // Window state is persisted by default. DockCommand's debug gesture clears this before
            // closing the window.
            PersistDockWindowState = true;
            HasModalDockWindow = false;
            DockPadding.All = 2;
            AutoScaleMode = AutoScaleMode.Font;

            if (!TextHelpers.IsDefaultSkin(null))
            {
                BackColor = Skins.Colors.ButtonFace;
                // SetColorTheme is subscribed to this topic only when the skin is not the default
                // one.
                ExtensionMain.Messenger.Subscribe(new MessageHandler(SetColorTheme), new string[] { StringHelper.FromBytes(new byte[] { 71, 108, 111, 98, 97, 108 }) });
            }
        }

        protected override void OnAppWindowClosing(CancelEventArgs args)
        {
            // Base handlers run first so they can cancel. OnDone runs only when the close goes
            // ahead.
            base.OnAppWindowClosing(args);
            if (!args.Cancel)
                OnDone(true, args);
        }

        protected override void OnAppWindowClosed(EventArgs args)
        {
            base.OnAppWindowClosed(args);
            // The closed phase calls OnDone without args, after the base handlers.
            OnDone(true);
        }

        protected override void OnClosing(CancelEventArgs args)
        {
            base.OnClosing(args);
            if (!args.Cancel)
                OnDone(false, args);
        }

        protected override void OnClosed(EventArgs args)
        {
            base.OnClosed(args);
            OnDone(false);
        }

        protected override void OnCaptionDoubleClick(CaptionDoubleClickEventArgs args)
        {
            if (_pluginForm != null)
            {
                SizeF resolution = ExtensionMain.UIScaleFactor;
                // Padding is the frame and padded-border sizes plus a fixed margin of 10
                // horizontally and 20 vertically. The padded-border metric is used for both axes.
                int xPadding = NativeMethods.GetSystemMetrics(SystemMetric.SM_CXFRAME) + NativeMethods.GetSystemMetrics(SystemMetric.SM_CXPADDEDBORDER) + 10;
                int yPadding = NativeMethods.GetSystemMetrics(SystemMetric.SM_CYFRAME) + NativeMethods.GetSystemMetrics(SystemMetric.SM_CXPADDEDBORDER) + 20;
                // The form size plus padding is scaled by the UI factor and floored. For example,
                // a 400×300 form with 18×28 padding at a scale of 1.5 gives 627×492.
                int width = Convert.ToInt32(Math.Floor((double)((_pluginForm.ControlSize.Width + xPadding) * resolution.Width)));
                int height = Convert.ToInt32(Math.Floor((double)((_pluginForm.ControlSize.Height + yPadding) * resolution.Height)));
                args.ControlSize = new Size(width, height);
            }
            else if (!DefaultFloatingSize.IsEmpty)
                args.ControlSize = DefaultFloatingSize;
            base.OnCaptionDoubleClick(args);
        }
    }
}
