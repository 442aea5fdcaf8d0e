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

        /// <summary>
        /// Fills the tree (or parent's children) with one node per item, each column showing the
        /// item's member named by the column's FieldName; each node's Tag is its item.
        /// </summary>
        internal static void DataBind(TreeList tree, TreeListNode parent, System.Collections.IList items) {
            if (parent != null) parent.Nodes.Clear(); else tree.Nodes.Clear();
            foreach (object item in items) {
                TreeListNode node = dfy(tree, parent, new object[0]);
                node.Tag = item;
                RefreshNode(tree, node, item);
            }
        }

        /// <summary>
        /// Shows the item's current values again in the node whose Tag it is.
        /// </summary>
        internal static void RefreshNode(TreeList tree, object item) {
            TreeListNode node = FindNode(tree.Nodes, item);
            if (node != null) RefreshNode(tree, node, item);
        }

        private static void RefreshNode(TreeList tree, TreeListNode node, object item) {
            for (int i = tree.Columns.Count - 1; i >= 0; i--) {
                string field = tree.Columns[i].FieldName;
                System.Reflection.PropertyInfo property = field == null ? null : item.GetType().GetProperty(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
                node.SetValue(i, property != null ? property.GetValue(item, null) : null);
            }
        }

        private static TreeListNode FindNode(System.Windows.Forms.TreeNodeCollection nodes, object item) {
            foreach (System.Windows.Forms.TreeNode node in nodes) {
                if (node.Tag == item) return node as TreeListNode;
                TreeListNode found = FindNode(node.Nodes, item);
                if (found != null) return found;
            }
            return null;
        }
    }
}
