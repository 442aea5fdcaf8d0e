// Stand-in for DevExpress WinForms controls (DevExpress.XtraBars.BarEditItem): called members
// only. A bar item that holds an editor's value; its caption shows the value.
namespace DevExpress.XtraBars
{
    public partial class BarEditItem : BarItem
    {
        private object editValue;

        public object Edit { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                Caption = System.Convert.ToString(value);
            }
        }
    }
}
