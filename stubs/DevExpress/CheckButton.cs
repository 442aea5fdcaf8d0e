// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.CheckButton): a push button that stays
// down while checked, built on a check box shown as a button.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class CheckButton : CheckBox
    {
        public CheckButton()
        {
            Appearance = Appearance.Button;
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }
    }
}
