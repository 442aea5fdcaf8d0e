using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Brivevia.Helpers;
using DevExpress.XtraTreeList;

namespace ge
{
    /// <summary>
    /// Binds a list of presets to a tree list: one node per preset, showing its name.
    /// </summary>
    internal class ListEditorControl : Component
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
        /// rename the presets in place. The comparer tells which presets hold the same settings;
        /// nothing here adds presets, so it is not kept.
        /// </summary>
        public void Bind<T>(IList<T> items, aeq.ComparerBase comparer, bool canEdit)
        {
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
