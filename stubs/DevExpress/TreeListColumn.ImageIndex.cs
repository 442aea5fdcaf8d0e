// Stand-in for DevExpress WinForms (DevExpress.XtraTreeList): the header image of a column, an
// index into the tree's column image list.
namespace DevExpress.XtraTreeList.Columns
{
    public partial class TreeListColumn
    {
        public int ImageIndex { get; set; } = -1;
    }
}

namespace DevExpress.XtraTreeList
{
    public partial class TreeList
    {
        /// <summary>The images the column headers take by their ImageIndex.</summary>
        public object ColumnsImageList { get; set; }
    }
}
