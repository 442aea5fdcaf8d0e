// Stand-in for DevExpress WinForms controls (DevExpress.XtraBars.StandaloneBarDockControl):
// called members only. A place for bars anywhere on a form.
namespace DevExpress.XtraBars
{
    /// <summary>Keeps its designed bounds; the items of its bar past them go to the bar's overflow button.</summary>
    public partial class StandaloneBarDockControl : BarDockControl
    {
        public StandaloneBarDockControl() { AutoSize = false; }
    }
}
