// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.StyleController): the shared look of
// the editors it is given to.
using System.ComponentModel;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    public partial class StyleController : Component
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public StyleController() { }

        public StyleController(IContainer container) { container.Add(this); }

        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
    }
}
