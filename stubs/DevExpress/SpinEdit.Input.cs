// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.SpinEdit settings): whether the number
// takes a fraction; a whole-number editor shows no decimal places.
namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemSpinEdit
    {
        public bool IsFloatValue
        {
            get { return owner.DecimalPlaces > 0; }
            set { owner.DecimalPlaces = value ? 2 : 0; }
        }
    }
}
