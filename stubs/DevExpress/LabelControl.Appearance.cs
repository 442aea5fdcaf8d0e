// Stand-in for DevExpress WinForms controls (DevExpress.XtraEditors.LabelControl.Appearance):
// called members only. The appearance's fore colour is the label's.
using System.Drawing;

namespace DevExpress.XtraEditors
{
    public partial class LabelControl
    {
        private LabelAppearance appearance;

        public LabelAppearance Appearance { get { return appearance ?? (appearance = new LabelAppearance(this)); } }
    }

    public partial class LabelAppearance
    {
        private readonly LabelControl owner;

        public LabelAppearance(LabelControl owner) { this.owner = owner; }

        public Color ForeColor { get { return owner.ForeColor; } set { owner.ForeColor = value; } }
    }
}
