// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.FontEdit): a combo box of the installed
// font family names.
using System.Drawing;
using System.Linq;

namespace DevExpress.XtraEditors
{
    public class FontEdit : ComboBoxEdit
    {
        public FontEdit()
        {
            Items.AddRange(FontFamily.Families.Select(family => (object)family.Name).ToArray());
        }
    }
}
