// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.HyperLinkEdit): a link label whose
// EditValue is the address a click opens.
using System.Diagnostics;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class HyperLinkEdit : LinkLabel
    {
        public object EditValue { get; set; }

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            string address = System.Convert.ToString(EditValue ?? Text);
            if (address.Length > 0) Process.Start(address);
        }
    }
}
