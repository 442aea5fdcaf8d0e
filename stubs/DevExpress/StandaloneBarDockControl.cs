// Stand-in for DevExpress WinForms controls (DevExpress.XtraBars.StandaloneBarDockControl):
// called members only. A place for bars anywhere on a form.
namespace DevExpress.XtraBars
{
    public partial class StandaloneBarDockControl : BarDockControl { }
}
