// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.ButtonEdit): the edited value, shown
// as its text.
namespace DevExpress.XtraEditors
{
    public partial class ButtonEdit
    {
        private object editValue;

        public object EditValue
        {
            get { return editValue; }
            set { editValue = value; Text = System.Convert.ToString(value); }
        }
    }
}
