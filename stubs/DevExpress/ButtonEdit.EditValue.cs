// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.ButtonEdit): its value, shown as text.
namespace DevExpress.XtraEditors
{
    public partial class ButtonEdit
    {
        private object editValue;

        public object EditValue
        {
            get { return editValue; }
            set { editValue = value; Text = value == null ? string.Empty : value.ToString(); }
        }
    }
}
