// Stand-in for DevExpress WinForms controls (DevExpress.XtraBars.BarStaticItem): called members
// only. A bar item that shows a caption and an image.
namespace DevExpress.XtraBars
{
    public partial class BarStaticItem : BarItem { }
}
