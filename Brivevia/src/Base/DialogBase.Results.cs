using System.Windows.Forms;

namespace Base
{
    partial class DialogBase
    {
        /// <summary>
        /// Shows the image as the dialog's icon and makes its OK and Cancel buttons (by their
        /// DialogResult) the accept and cancel buttons.
        /// </summary>
        protected void SetDialogResult_DevComponents(int imageIndex)
        {
            SetIcon(imageIndex);
            SetDialogButtons(Controls);
        }

        protected void dyu(int imageIndex)
        {
            SetDialogResult_DevComponents(imageIndex);
        }

        /// <summary>
        /// Shows the image as the dialog's icon.
        /// </summary>
        protected void InitializeTitle(int imageIndex)
        {
            SetIcon(imageIndex);
        }

        private void SetDialogButtons(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                IButtonControl button = control as IButtonControl;
                if (button != null && button.DialogResult == DialogResult.OK && AcceptButton == null)
                    AcceptButton = button;
                else if (button != null && button.DialogResult == DialogResult.Cancel && CancelButton == null)
                    CancelButton = button;
                SetDialogButtons(control.Controls);
            }
        }
    }
}
