namespace Events
{
    using System.Windows.Forms;
    using Dialogs;

    internal static partial class DisplayEvents
    {
        /// <summary>
        /// Shows the text, formatted with the arguments, as a message of the owner; a handler of
        /// OnShow shows it in place of the standard message box.
        /// </summary>
        public static DialogResult ShowMessage(IWin32Window owner, string text, object[] args)
        {
            MessageBoxArgs e = new MessageBoxArgs(owner, string.Format(text, args), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return OnShow != null ? OnShow(e) : MessageBox.Show(e.Owner, e.Text, e.Caption, e.Buttons, e.Icon);
        }
    }
}
