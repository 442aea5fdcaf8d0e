// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.LabelControl): its super tool tip.
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public partial class LabelControl
    {
        private SuperToolTip superTip;

        public SuperToolTip SuperTip
        {
            get { return superTip; }
            set
            {
                superTip = value;
                if (value != null) value.Attach(this);
            }
        }
    }
}
