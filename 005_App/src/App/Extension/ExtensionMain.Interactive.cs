namespace App.Extension
{
    public partial class ExtensionMain
    {
        /// <summary>
        /// True when the host runs with a user at the screen, so dialogs may be shown.
        /// </summary>
        internal static bool IsInteractive
        {
            get { return System.Environment.UserInteractive; }
        }
    }
}
