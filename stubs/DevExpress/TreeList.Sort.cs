// Stand-in for DevExpress WinForms (DevExpress.XtraTreeList): sorting the nodes by the columns that
// have a sort index, and the custom-draw event of a node's cell (the stand-in tree draws its nodes
// itself and does not raise it).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public partial class TreeListColumn
    {
        public int SortIndex { get; set; } = -1;
    }
}

namespace DevExpress.XtraTreeList
{
    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        public TreeListNode Node { get; set; }
        public TreeListColumn Column { get; set; }
        public Graphics Graphics { get; set; }
        public Rectangle Bounds { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    public partial class TreeList
    {
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;

        public void BeginSort() { BeginUpdate(); }

        /// <summary>Sorts every level by the sorted columns' text, in the order of their sort index.</summary>
        public void EndSort()
        {
            TreeListColumn[] sorted = Columns.Where(c => c.SortIndex >= 0 && c.SortOrder != SortOrder.None).OrderBy(c => c.SortIndex).ToArray();
            SortNodes(Nodes, new NodeComparer(this, sorted));
            EndUpdate();
        }

        private static void SortNodes(TreeNodeCollection nodes, NodeComparer comparer)
        {
            TreeNode[] ordered = nodes.Cast<TreeNode>().OrderBy(n => n, comparer).ToArray();
            nodes.Clear();
            nodes.AddRange(ordered);
            foreach (TreeNode node in ordered)
                SortNodes(node.Nodes, comparer);
        }

        private sealed class NodeComparer : IComparer<TreeNode>
        {
            private readonly TreeList tree;
            private readonly TreeListColumn[] columns;

            public NodeComparer(TreeList tree, TreeListColumn[] columns) { this.tree = tree; this.columns = columns; }

            public int Compare(TreeNode x, TreeNode y)
            {
                foreach (TreeListColumn column in columns)
                {
                    int index = tree.Columns.IndexOf(column);
                    int result = string.Compare(Convert.ToString(((TreeListNode)x).GetValue(index)), Convert.ToString(((TreeListNode)y).GetValue(index)), StringComparison.CurrentCultureIgnoreCase);
                    if (result != 0)
                        return column.SortOrder == SortOrder.Descending ? -result : result;
                }
                return 0;
            }
        }
    }
}
