/*
 * Skinned border painter that draws the caption help button whenever the form's HelpButton
 * property is set.
 */
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Skins.XtraForm;

namespace Painting
{
    class FormBorderPainter : FormPainter
    {
        public FormBorderPainter(Control form, ISkinProvider provider) : base(form, provider)
        {
        }

        protected override bool ShouldAddHelpButton(Form form) { return form.HelpButton; }
    }
}
