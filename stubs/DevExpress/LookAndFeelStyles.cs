// Stand-in for DevExpress WinForms controls (DevExpress.LookAndFeel, DevExpress.XtraBars): the
// style settings of a look and feel and of the bars, kept as plain state.
using DevExpress.LookAndFeel;

namespace DevExpress.LookAndFeel
{
    public partial class UserLookAndFeel
    {
        public LookAndFeelStyle Style { get; set; }

        public bool UseWindowsXPTheme { get; set; }

        public bool UseDefaultLookAndFeel { get; set; }

        public void SetStyle(LookAndFeelStyle style, bool useWindowsXPTheme, bool useDefaultLookAndFeel, string skinName)
        {
            Style = style;
            UseWindowsXPTheme = useWindowsXPTheme;
            UseDefaultLookAndFeel = useDefaultLookAndFeel;
            SkinName = skinName;
        }
    }
}

namespace DevExpress.XtraBars
{
    public partial class BarAndDockingController
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }

        public string PaintStyleName { get; set; }
    }
}
