using System;
using System.Windows.Forms;
using ErrorDialogs;

namespace Messaging
{
    internal static partial class MessageBus
    {
        /// <summary>
        /// Logs the failure and shows it to the user in the error dialog, owned by the window.
        /// </summary>
        public static void ShowError(IWin32Window owner, string text, Exception exc)
        {
            hk.ErrorLogger.Log(exc, text);
            using (ErrorForm form = new ErrorForm(text, exc))
                form.ShowDialog(owner);
        }
    }
}
