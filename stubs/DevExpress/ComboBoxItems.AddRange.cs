// Stand-in for DevExpress WinForms (the item list of a combo box editor): adds every value of a
// collection, such as the values of an enumeration.
using System.Collections;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class ComboBoxItemsExtensions
    {
        public static void AddRange(this ComboBox.ObjectCollection items, ICollection values)
        {
            foreach (object value in values)
                items.Add(value);
        }
    }
}
