namespace Brivevia.Controls {
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;

    internal static class TreeHelper {
        /// <summary>
        /// Adds a node with one value per column under parent, or at the top when parent is null.
        /// </summary>
        internal static TreeListNode dfy(TreeList tree, TreeListNode parent, object[] values) {
            return tree.AppendNode(values, parent);
        }
    }
}
