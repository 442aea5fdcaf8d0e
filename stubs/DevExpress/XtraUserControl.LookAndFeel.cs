// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.XtraUserControl): the control's own look
// and feel settings.
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    public partial class XtraUserControl
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
    }
}
