/*
 * Delegate that takes message box arguments and returns a DialogResult.
 */
using System.Windows.Forms;

namespace App.Dialogs.Handlers {
	internal delegate DialogResult DialogHandler(global::Dialogs.MessageBoxArgs e);
}
