namespace fp
{
    using System.Windows.Forms;

    /// <summary>
    /// The hook on the host's main window: its messages pass through it while it is installed.
    /// </summary>
    internal sealed class bld : NativeWindow
    {
    }
}
