/*
 * Button that, after normal click handling, copies any DialogResult other than None onto its
 * containing AddInForm, which closes the form when it is shown modally.
 */
using System;
using DevExpress.XtraEditors;

namespace Buttons
{
    public class DialogResultButton : SimpleButton
    {
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (DialogResult != System.Windows.Forms.DialogResult.None)
            {
                if (FindForm() is Forms.AddInForm f) f.DialogResult = DialogResult;
            }
        }
    }
}
