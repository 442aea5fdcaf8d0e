using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Brivevia.Helpers;
using DevExpress.XtraTreeList;

namespace ge
{
    /// <summary>
    /// The list editor under the name its callers here import. Made with a container it binds a
    /// form's own tree list instead: one node per preset, showing its name.
    /// </summary>
    internal class ListEditorControl : Brivevia.Extensions.ListEditorControl
    {
        private IList _items;

        public ListEditorControl()
        {
        }

        public ListEditorControl(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// The tree list that shows the bound presets.
        /// </summary>
        public TreeList TreeList { get; set; }

        /// <summary>
        /// Shows the items; a name edited in the tree goes into its preset. canEdit lets the user
        /// rename the presets in place.
        /// </summary>
        internal new void Bind<T>(IList<T> items, aeq.ComparerBase comparer, bool canEdit)
        {
            base.Bind(items, comparer, canEdit);
            if (TreeList == null)
                return;
            _items = (IList)items;
            TreeList.LabelEdit = canEdit;
            TreeList.AfterLabelEdit -= OnAfterLabelEdit;
            TreeList.AfterLabelEdit += OnAfterLabelEdit;
            TreeList.Nodes.Clear();
            foreach (T item in items)
            {
                ISettingsPreset preset = item as ISettingsPreset;
                TreeList.AppendNode(new object[] { preset != null ? preset.Name : (object)item }, null);
            }
        }

        private void OnAfterLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e)
        {
            ISettingsPreset preset = _items[e.Node.Index] as ISettingsPreset;
            if (preset != null && e.Label != null)
                preset.Name = e.Label;
        }
    }
}
