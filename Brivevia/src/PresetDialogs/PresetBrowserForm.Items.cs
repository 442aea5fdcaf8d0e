namespace PresetDialogs {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;

    sealed partial class PresetBrowserForm {
        /// <summary>
        /// What the user chose: the checked items (the focused one when the list has no check
        /// boxes), each a renderer and template pair or a plug-in node.
        /// </summary>
        internal readonly List<object> Selected = new List<object>();

        /// <summary>
        /// One node per render template, under the name of its renderer.
        /// </summary>
        void LoadTemplates() {
            foreach (Tuples.NamedPair<ScriptPortal.Vegas.Renderer, ScriptPortal.Vegas.RenderTemplate> pair in vtemplates)
                AddItem(null, new PresetItem(PresetSource.RenderTemplate, pair, pair.First.Name + " - " + pair.Second.Name));
        }

        /// <summary>
        /// The plug-ins under the node, each with its own children.
        /// </summary>
        void FillTreeList(ScriptPortal.Vegas.PlugInNode root, TreeListNode parent) {
            foreach (ScriptPortal.Vegas.PlugInNode child in root)
                FillTreeList(child, AddItem(parent, new PresetItem(PresetSource.PlugInNode, child, child.Name)));
        }

        TreeListNode AddItem(TreeListNode parent, PresetItem item) {
            TreeListNode node = treeList.AppendNode(new object[] { item.Label }, parent);
            node.Tag = item;
            return node;
        }

        /// <summary>
        /// A plug-in shows its name, or its kind's title when it has none.
        /// </summary>
        void treeList_GetNodeDisplayValue(object sender, GetNodeDisplayValueEventArgs e) {
            PresetItem item = e.Node.Tag as PresetItem;
            if (item != null && string.IsNullOrEmpty(item.Label))
                e.Value = Text;
        }

        void btOk_Click(object sender, EventArgs e) {
            Selected.Clear();
            Collect(treeList.Nodes);
            if (!multi && treeList.FocusedNode != null)
                Selected.Add(((PresetItem)treeList.FocusedNode.Tag).Data);
            DialogResult = DialogResult.OK;
        }

        void Collect(TreeNodeCollection nodes) {
            foreach (TreeListNode node in nodes) {
                if (multi && node.Checked)
                    Selected.Add(((PresetItem)node.Tag).Data);
                Collect(node.Nodes);
            }
        }
    }
}
