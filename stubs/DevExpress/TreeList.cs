// Stand-in for DevExpress WinForms controls (DevExpress.XtraTreeList and its Columns and Nodes
// namespaces): called members only. A tree list is a TreeView whose nodes are TreeListNodes.
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public partial class TreeList : TreeView
    {
        private readonly TreeListColumnCollection columns = new TreeListColumnCollection();

        public TreeListColumnCollection Columns { get { return columns; } }

        public TreeListNode FocusedNode { get { return SelectedNode as TreeListNode; } set { SelectedNode = value; } }

        public void MakeNodeVisible(TreeListNode node) { if (node != null) node.EnsureVisible(); }

        public void ClearNodes() { Nodes.Clear(); }

        /// <summary>An ImageCollection or ImageList holding the images of the nodes.</summary>
        public object SelectImageList
        {
            get { return ImageList; }
            set { DevExpress.Utils.ImageCollection collection = value as DevExpress.Utils.ImageCollection; ImageList = collection != null ? collection.ImageList : value as ImageList; }
        }

        public void MovePrevVisible()
        {
            if (SelectedNode != null && SelectedNode.PrevVisibleNode != null) SelectedNode = SelectedNode.PrevVisibleNode;
        }

        public void MoveNextVisible()
        {
            if (SelectedNode != null && SelectedNode.NextVisibleNode != null) SelectedNode = SelectedNode.NextVisibleNode;
        }

        protected override void OnMouseWheel(MouseEventArgs e) { OnMouseWheelCore(e); }

        protected virtual void OnMouseWheelCore(MouseEventArgs e) { base.OnMouseWheel(e); }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public partial class TreeListColumn { }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public partial class TreeListNode : TreeNode
    {
        private readonly System.Collections.Generic.Dictionary<TreeListColumn, object> cells = new System.Collections.Generic.Dictionary<TreeListColumn, object>();

        /// <summary>The value the node shows in a column.</summary>
        public object this[TreeListColumn column]
        {
            get { object value; return cells.TryGetValue(column, out value) ? value : null; }
            set { cells[column] = value; }
        }

        public bool Expanded
        {
            get { return IsExpanded; }
            set { if (value) Expand(); else Collapse(); }
        }
    }
}
