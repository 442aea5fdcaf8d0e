/*
 * Dialog created with the drop-shadow class style, so Windows draws a shadow beneath the window.
 */
using System.Windows.Forms;

namespace Styling
{
    class ShadowForm : Base.DialogBase
    {
        private const int CsDropShadow = 0x20000;

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams parameters = base.CreateParams;
                // OR keeps every class style the base already set.
                parameters.ClassStyle |= CsDropShadow;
                return parameters;
            }
        }
    }
}
