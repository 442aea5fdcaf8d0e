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

        /// <summary>
        /// Fills the tree (or parent's children) with one node per item, showing the item's name;
        /// each node's Tag is its item.
        /// </summary>
        internal static void DataSource(TreeList tree, TreeListNode parent, System.Collections.IList items) {
            if (parent != null) parent.Nodes.Clear(); else tree.Nodes.Clear();
            foreach (object item in items) {
                Brivevia.Helpers.SettingsPresetBase preset = item as Brivevia.Helpers.SettingsPresetBase;
                TreeListNode node = dfy(tree, parent, new object[] { preset != null ? preset.Name : item });
                node.Tag = item;
            }
        }
    }
}
