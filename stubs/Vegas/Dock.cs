// Stand-in for the host API (ScriptPortal.Vegas): dockable controls. The stand-in shows a loaded
// dock view in a plain window of its own, owned by the host's main window.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ScriptPortal.Vegas
{
    public enum DockWindowStyle { Docked, Floating, Attached }

    public interface IDockView
    {
        string InstanceName { get; }
        string DisplayName { get; }
        DockWindow DockWindow { get; }
    }

    /// <summary>The window that shows a dock view.</summary>
    public partial class DockWindow : Form
    {
        public DockWindow(DockableControl view)
        {
            View = view;
            view.DockWindow = this;
            Text = view.DisplayName;
            Size size = view.DefaultFloatingSize.IsEmpty ? new Size(640, 480) : view.DefaultFloatingSize;
            ClientSize = size;
            StartPosition = FormStartPosition.CenterParent;
            view.Dock = DockStyle.Fill;
            Controls.Add(view);
        }

        public DockableControl View { get; private set; }

        public void BringToTop() { Activate(); BringToFront(); }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            CancelEventArgs args = new CancelEventArgs(e.Cancel);
            View.RaiseClosing(args);
            e.Cancel = args.Cancel;
            base.OnFormClosing(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            View.RaiseClosed();
        }
    }

    public class CaptionDoubleClickEventArgs : EventArgs
    {
        public Size ControlSize { get; set; }
    }

    public partial class DockableControl : UserControl, IDockView
    {
        public DockableControl(string instanceName)
        {
            InstanceName = instanceName;
            DisplayName = instanceName;
        }

        public string InstanceName { get; private set; }
        public string DisplayName { get; set; }
        public DockWindowStyle DefaultDockWindowStyle { get; set; }
        public Size DefaultFloatingSize { get; set; }
        public Point DefaultFloatingLocation { get; set; }
        public bool PersistDockWindowState { get; set; }
        public bool HasModalDockWindow { get; set; }
        public CustomCommand AutoLoadCommand { get; set; }
        public Vegas myVegas { get; internal set; }
        public DockWindow DockWindow { get; internal set; }
        public IWin32Window ParentWindow { get { return DockWindow; } }

        public event EventHandler Closed;

        internal void RaiseClosing(CancelEventArgs args) { OnClosing(args); }
        internal void RaiseClosed() { OnClosed(EventArgs.Empty); }

        protected virtual void OnClosing(CancelEventArgs args) { }
        protected virtual void OnClosed(EventArgs args) { if (Closed != null) Closed(this, args); }
        protected virtual void OnAppWindowClosing(CancelEventArgs args) { }
        protected virtual void OnAppWindowClosed(EventArgs args) { }
        protected virtual void OnCaptionDoubleClick(CaptionDoubleClickEventArgs args) { }
    }
}
