/*
 * Base window for add-in dialogs: a fixed, centered dialog that stays out of the taskbar and can
 * roll up to its caption. It disables its associated command while open and restores that command
 * on close. Its state is loaded and saved when its class carries a GuidAttribute. OnShown captures
 * the command state, and OnClosed restores it before saving state. The help button opens the help
 * file's keyword index.
 */
using System;
using System.Drawing;
using DevExpress.Skins;
using DevExpress.Skins.XtraForm;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using Brivevia.AddIns;
using Brivevia.Helpers;
using Brivevia.Forms;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

// ReSharper disable CheckNamespace

namespace Forms
{
    partial class AddInForm : XtraForm
    // ReSharper restore CheckNamespace
    {
        bool stateTracked, ownsIcon;
        string storedCaption;
        bool initialized;
        /// <summary>
        /// Null until OnShown captures a command, so a form that never showed leaves the command
        /// untouched when it closes.
        /// </summary>
        bool? commandWasEnabled;
        int expandedHeight;
        bool rolledUp, expanding;
        IWin32Window ownerWindow;
        protected bool RegisterOnLoad;

        public AddInForm()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            RegisterOnLoad = true;
            AutoScaleMode = AutoScaleMode.Font;
        }

        public Control AutoFocusedControl { get; set; }

        [Browsable(false)]
        public Brivevia.Commands.DockCommand AddInCommand { get; set; }

        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        protected override void WndProc(ref Message m)
        {
            // When roll-up is allowed, caption double-clicks and the minimize and maximize system
            // commands toggle roll-up instead of their usual window action. Returning skips base
            // processing, so the default action never runs.
            if (CanRollUp)
                switch (m.Msg)
                {
                    case 0xA3: //_WM_NCLBUTTONDBLCLK_
                        if (rolledUp) Unroll();
                        else RollUp();
                        return;

                    case 0x112: //_WM_SYSCOMMAND_

                        // Windows uses the low four bits of WParam internally, so they are masked
                        // off before the command codes are compared.
                        int sc = (m.WParam.ToInt32() & 0xFFF0);
                        switch (sc)
                        {
                            case 0xF020: //_SC_MINIMIZE_
                                RollUp();
                                return;
                            case 0xF030: //_SC_MAXIMIZE_
                                Unroll();
                                return;
                        }

                        break;
                }

            base.WndProc(ref m);
        }

        protected override FormPainter CreateFormBorderPainter() { return new Painting.FormBorderPainter(this, UserLookAndFeel.Default.ActiveLookAndFeel); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // A key that ProcessDialogKey reports as handled is swallowed, so it goes no further
            // and raises no KeyPress.
            if (CanRollUp && ProcessDialogKey(e.KeyData))
            {
                e.Handled = e.SuppressKeyPress = true;
            }
            else base.OnKeyDown(e);
        }

        protected override void OnShown(EventArgs e)
        {
            expandedHeight = ClientSize.Height;
            if (AddInCommand != null)
            {
                commandWasEnabled = AddInCommand.Enabled;
                AddInCommand.Enabled = false;
            }

            Activate();
            if(AutoFocusedControl != null) AutoFocusedControl.Focus();

            base.OnShown(e);
            OnAfterShown();
        }

        protected override void OnLoad(EventArgs e)
        {
            // State is loaded before base.OnLoad raises the Load event. MarkerPickerForm, for
            // example, carries a Guid, so its saved state is restored here.
            stateTracked = RegisterOnLoad && Attribute.IsDefined(GetType(), typeof(GuidAttribute));
            if (stateTracked) LoadState();
            base.OnLoad(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            rolledUp = true;
            // Puts the command back to the enabled state it had when the form was shown.
            if ((AddInCommand != null) && commandWasEnabled.HasValue) AddInCommand.Enabled = commandWasEnabled.Value;
            if (CanRollUp && (ownerWindow != null)) ay.NativeMethods.SwitchToThisWindow(ownerWindow.Handle, true);
            if (stateTracked) SaveState();
            base.OnClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // For an owned icon, the form's Icon is detached first and the native handle is then
            // destroyed explicitly along with the managed wrapper.
            if (ownsIcon)
            {
                Icon e = Icon;
                Icon = null;
                if (e != null)
                {
                    ay.NativeMethods.DestroyIcon(e.Handle);
                    e.Dispose();
                }
            }

            AddInCommand = null;
        }

        protected override void OnHelpButtonClicked(CancelEventArgs e)
        {
            base.OnHelpButtonClicked(e);

            if (!e.Cancel)
            {
                // Unless a handler has already cancelled, the default help action is cancelled and
                // the help file opens at its keyword index for HelpKeyword.
                e.Cancel = true;
                Help.ShowHelp(null, App.Extension.ExtensionMain.HelpFile, HelpNavigator.KeywordIndex, HelpKeyword);
            }
        }
    }
}
