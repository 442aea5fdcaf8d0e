using System;
using System.Collections;
using System.Windows.Forms;

namespace Brivevia.Extensions
{
    /// <summary>
    /// Edits a list in place: the list's items are shown; Add asks the owner for the item to add
    /// (ItemRequested, which sets NewItem) and puts it in unless an equal one is there, by the
    /// comparer; Remove takes out the selected one. ListChanged follows each change of the list.
    /// </summary>
    internal partial class ListEditorControl : UserControl
    {
        private IList list;
        private aeq.ComparerBase comparer;
        private readonly ListBox listBox = new ListBox();
        private readonly Button addButton = new Button();
        private readonly Button removeButton = new Button();

        public event EventHandler SelectedIndexChanged;

        public event EventHandler ItemRequested;

        public event EventHandler ListChanged;

        public ListEditorControl()
        {
            addButton.Text = "Add";
            removeButton.Text = "Remove";
            addButton.Dock = removeButton.Dock = DockStyle.Bottom;
            listBox.Dock = DockStyle.Fill;
            addButton.Click += delegate { OnAdd(); };
            removeButton.Click += delegate { RemoveSelected(); };
            listBox.SelectedIndexChanged += delegate { if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty); };
            Controls.Add(listBox);
            Controls.Add(addButton);
            Controls.Add(removeButton);
        }

        /// <summary>
        /// The item an ItemRequested handler gives to be added; null adds nothing.
        /// </summary>
        public object NewItem { get; set; }

        public ListBox.ObjectCollection Items { get { return listBox.Items; } }

        public object SelectedItem { get { return listBox.SelectedItem; } set { listBox.SelectedItem = value; } }

        /// <summary>
        /// Binds the editor to the list; allowEdit false makes the list read-only.
        /// </summary>
        internal void dbz<T>(System.Collections.Generic.IList<T> items, aeq.ComparerBase itemComparer, bool allowEdit)
        {
            list = (IList)items;
            comparer = itemComparer;
            addButton.Enabled = removeButton.Enabled = allowEdit;
            listBox.Items.Clear();
            foreach (T item in items) listBox.Items.Add(item);
        }

        private void OnAdd()
        {
            NewItem = null;
            if (ItemRequested != null) ItemRequested(this, EventArgs.Empty);
            if (NewItem != null) AddItem(NewItem);
        }

        /// <summary>
        /// Adds the item unless an equal one is there; true when it was added.
        /// </summary>
        internal bool AddItem(object item)
        {
            foreach (object existing in list)
                if (comparer != null ? comparer.AreEqual(existing, item) : Equals(existing, item)) return false;
            list.Add(item);
            listBox.Items.Add(item);
            listBox.SelectedItem = item;
            OnListChanged();
            return true;
        }

        internal void RemoveSelected()
        {
            object item = listBox.SelectedItem;
            if (item == null) return;
            list.Remove(item);
            listBox.Items.Remove(item);
            OnListChanged();
        }

        private void OnListChanged()
        {
            if (ListChanged != null) ListChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// The same binding under the name other callers use.
        /// </summary>
        internal void Bind<T>(System.Collections.Generic.IList<T> items, aeq.ComparerBase itemComparer, bool allowEdit)
        {
            dbz(items, itemComparer, allowEdit);
        }
    }
}
