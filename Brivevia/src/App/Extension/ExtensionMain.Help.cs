using System.Windows.Forms;
using Messaging;

namespace App.Extension
{
    public partial class ExtensionMain
    {
        /// <summary>
        /// The receiver of the help requests sent to the help domain: the request to show the
        /// extension's help opens the help file.
        /// </summary>
        internal static bool OnHelpMessage(string channel, string message, object attachment)
        {
            if (message != Messages.FM_SHOW_HELP_BRIVEVIA.ToString())
                return false;
            Help.ShowHelp(null, HelpFile);
            return true;
        }
    }
}
