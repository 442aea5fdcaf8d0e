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
