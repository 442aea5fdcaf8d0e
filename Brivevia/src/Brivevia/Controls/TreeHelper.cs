namespace Brivevia.Controls {
    using System.Collections;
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
        /// Adds a node that carries tag and shows its text, under parent or at the top.
        /// </summary>
        internal static TreeListNode AddNode(TreeList tree, TreeListNode parent, object tag) {
            return SetTag(tree.AppendNode(new object[] { System.Convert.ToString(tag) }, parent), tag);
        }

        internal static TreeListNode SetTag(TreeListNode node, object tag) {
            node.Tag = tag;
            return node;
        }

        /// <summary>
        /// Adds one node per item of a list, or one node for a single object; returns the last node
        /// added, or null when none was.
        /// </summary>
        internal static TreeListNode InsertChildNodesWithTag(TreeList tree, TreeListNode parent, object tags) {
            if (tags == null)
                return null;
            IEnumerable list = tags as IEnumerable;
            if (list == null || tags is string)
                return AddNode(tree, parent, tags);
            TreeListNode last = null;
            foreach (object tag in list)
                last = AddNode(tree, parent, tag);
            return last;
        }

        internal static T GetTag<T>(TreeListNode node) where T : class {
            return node == null ? null : node.Tag as T;
        }

        /// <summary>
        /// The tag of the focused node.
        /// </summary>
        internal static T GetTag<T>(TreeList tree) where T : class {
            return GetTag<T>(tree.FocusedNode);
        }

        internal static T GetFirstSelected<T>(TreeList tree) where T : class {
            return GetTag<T>(tree);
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
                System.Reflection.FieldInfo member = property == null && field != null ? item.GetType().GetField(field) : null;
                node.SetValue(i, property != null ? property.GetValue(item, null) : member != null ? member.GetValue(item) : null);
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

        /// <summary>
        /// Fills the tree (or parent's children) with one node per project: its file and when it
        /// was last used; each node's Tag is its project.
        /// </summary>
        internal static void PopulateProjectTree(TreeList tree, TreeListNode parent, System.Collections.Generic.List<Brivevia.Project.ProjectHistoryItem> projects) {
            if (parent != null) parent.Nodes.Clear(); else tree.Nodes.Clear();
            foreach (Brivevia.Project.ProjectHistoryItem project in projects)
                SetTag(tree.AppendNode(new object[] { project.FileName, project.LastUsed }, parent), project);
        }
    }
}
