// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.ProgressBarControl): its look and feel.
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    public partial class ProgressBarControl
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
    }
}
