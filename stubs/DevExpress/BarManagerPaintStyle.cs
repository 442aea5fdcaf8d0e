// Stand-in for DevExpress WinForms (DevExpress.XtraBars.Styles.BarManagerPaintStyle and the paint
// styles a bar controller registers): the stand-in's bars are tool strips, so its paint styles are
// the tool strip render modes they can be drawn in.
using System.Collections.ObjectModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Styles;

namespace DevExpress.XtraBars.Styles
{
    public partial class BarManagerPaintStyle
    {
        public BarManagerPaintStyle(string name) { Name = name; }

        public string Name { get; private set; }
    }
}

namespace DevExpress.XtraBars
{
    public partial class BarAndDockingController
    {
        private ReadOnlyCollection<BarManagerPaintStyle> paintStyles;

        public ReadOnlyCollection<BarManagerPaintStyle> PaintStyles
        {
            get
            {
                return paintStyles ?? (paintStyles = new ReadOnlyCollection<BarManagerPaintStyle>(new[]
                {
                    new BarManagerPaintStyle(ToolStripRenderMode.System.ToString()),
                    new BarManagerPaintStyle(ToolStripRenderMode.Professional.ToString())
                }));
            }
        }
    }
}
