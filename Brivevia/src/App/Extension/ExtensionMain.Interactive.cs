namespace App.Extension
{
    public partial class ExtensionMain
    {
        /// <summary>
        /// True while the host runs with its main window, so dialogs may be shown.
        /// </summary>
        internal static bool IsInteractive
        {
            get { return !IsVegasDisposed && VegasHost.VegasState.Vegas.MainWindow != null; }
        }
    }
}
