// Stand-in for DevExpress WinForms (DevExpress.XtraTreeList column settings and the tree's view
// options): a column's caption, visibility, width and sort order, kept for the tree's owner to
// read; the tree itself shows each node's first value.
using System.Windows.Forms;

namespace DevExpress.XtraTreeList.Columns
{
    public partial class TreeListColumn
    {
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public int Width { get; set; } = 75;
        public SortOrder SortOrder { get; set; }
    }
}

namespace DevExpress.XtraTreeList
{
    public partial class TreeListOptionsView
    {
        public bool AutoWidth { get; set; } = true;
    }

    public partial class TreeList
    {
        private readonly TreeListOptionsView optionsView = new TreeListOptionsView();

        public TreeListOptionsView OptionsView { get { return optionsView; } }
    }
}
