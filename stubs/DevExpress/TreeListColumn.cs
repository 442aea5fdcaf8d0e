// Stand-in for DevExpress WinForms (DevExpress.XtraTreeList column settings and the tree's view
// options): a column's caption, visibility, width and sort order, kept for the tree's owner to
// read; with more than one visible column each node shows its value of each column side by side.
using System.Drawing;
using System.Linq;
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

        public TreeList() { DrawMode = TreeViewDrawMode.OwnerDrawText; }

        /// <summary>
        /// One visible column: the node's text. More: each column's value in its share of the width
        /// (the column widths, stretched to the tree's width while AutoWidth is on).
        /// </summary>
        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            Columns.TreeListColumn[] shown = Columns.Where(c => c.Visible).ToArray();
            Nodes.TreeListNode node = e.Node as Nodes.TreeListNode;
            if (shown.Length < 2 || node == null || e.Bounds.IsEmpty) { e.DrawDefault = true; base.OnDrawNode(e); return; }
            float scale = optionsView.AutoWidth ? ClientSize.Width / (float)shown.Sum(c => c.Width) : 1;
            bool selected = (e.State & TreeNodeStates.Selected) != 0;
            int left = 0;
            foreach (Columns.TreeListColumn column in shown)
            {
                int right = left + (int)(column.Width * scale);
                Rectangle cell = Rectangle.FromLTRB(column == shown[0] ? e.Bounds.X : left, e.Bounds.Y, right, e.Bounds.Bottom);
                if (selected) e.Graphics.FillRectangle(SystemBrushes.Highlight, cell);
                TextRenderer.DrawText(e.Graphics, System.Convert.ToString(node.GetValue(Columns.IndexOf(column))), Font, cell, selected ? SystemColors.HighlightText : ForeColor, TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter);
                left = right;
            }
            base.OnDrawNode(e);
        }
    }
}
