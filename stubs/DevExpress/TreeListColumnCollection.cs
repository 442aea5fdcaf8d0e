// Stand-in for DevExpress WinForms (DevExpress.XtraTreeList): the tree's columns, found by the
// data field they show; the view options of lines and column headers; the image a node shows
// when selected, asked of the tree's owner through GetSelectImage.
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumnCollection : List<TreeListColumn>
    {
        public TreeListColumn ColumnByFieldName(string fieldName)
        {
            return this.FirstOrDefault(c => c.FieldName == fieldName);
        }
    }
}

namespace DevExpress.XtraTreeList
{
    public partial class TreeListOptionsView
    {
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
    }

    public class GetSelectImageEventArgs : System.EventArgs
    {
        public GetSelectImageEventArgs(TreeListNode node, int nodeImageIndex) { Node = node; NodeImageIndex = nodeImageIndex; }
        public TreeListNode Node { get; private set; }
        public int NodeImageIndex { get; set; }
    }

    public delegate void GetSelectImageEventHandler(object sender, GetSelectImageEventArgs e);

    public partial class TreeList
    {
        private GetSelectImageEventHandler getSelectImage;

        /// <summary>Each redraw asks it again for the image of every node.</summary>
        public event GetSelectImageEventHandler GetSelectImage
        {
            add { if (getSelectImage == null) Invalidated += delegate { UpdateSelectImages(); }; getSelectImage += value; }
            remove { getSelectImage -= value; }
        }

        private void UpdateSelectImages()
        {
            foreach (TreeListNode node in AllNodes())
            {
                GetSelectImageEventArgs e = new GetSelectImageEventArgs(node, node.ImageIndex);
                if (getSelectImage != null) getSelectImage(this, e);
                if (node.ImageIndex != e.NodeImageIndex) node.ImageIndex = node.SelectedImageIndex = e.NodeImageIndex;
            }
        }

        private IEnumerable<TreeListNode> AllNodes()
        {
            Stack<System.Windows.Forms.TreeNode> stack = new Stack<System.Windows.Forms.TreeNode>(Nodes.Cast<System.Windows.Forms.TreeNode>());
            while (stack.Count > 0)
            {
                System.Windows.Forms.TreeNode node = stack.Pop();
                foreach (System.Windows.Forms.TreeNode child in node.Nodes) stack.Push(child);
                if (node is TreeListNode) yield return (TreeListNode)node;
            }
        }
    }
}
