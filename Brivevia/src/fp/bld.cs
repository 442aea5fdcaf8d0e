namespace fp
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// The hook on the host's main window: its messages pass through it while it is installed,
    /// and it tells when the host comes back to the front.
    /// </summary>
    internal sealed class bld : NativeWindow
    {
        internal static event EventHandler Activated;

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // WM_ACTIVATEAPP with a non-zero wParam: the host's application is activated.
            if (m.Msg == 0x1C && m.WParam != IntPtr.Zero && Activated != null)
                Activated(this, EventArgs.Empty);
        }
    }
}
