// Stand-in for DevExpress WinForms controls (DevExpress.XtraBars.BarShortcut): called members
// only. The key that runs a bar item; a BarItem keeps it as its ItemShortcut.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public partial class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }

        public Keys Key { get; private set; }
    }

    public abstract partial class BarItem
    {
        public BarShortcut ItemShortcut { get; set; }
    }
}
