// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.RadioGroup): a group of radio buttons,
// one per item; EditValue is the value of the checked item.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; private set; }
        public string Description { get; private set; }
    }

    public class RadioGroupItemCollection : System.Collections.ObjectModel.Collection<RadioGroupItem>
    {
        internal Action<RadioGroupItem> Added;

        protected override void InsertItem(int index, RadioGroupItem item)
        {
            base.InsertItem(index, item);
            if (Added != null) Added(item);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private readonly DevExpress.XtraEditors.Controls.RadioGroupItemCollection items = new DevExpress.XtraEditors.Controls.RadioGroupItemCollection();

        public DevExpress.XtraEditors.Controls.RadioGroupItemCollection Items { get { return items; } }
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.XtraEditors.Controls;

    public class RadioGroup : GroupBox
    {
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private readonly DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup properties = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();

        public RadioGroup() { properties.Items.Added = AddItem; }

        public DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup Properties { get { return properties; } }

        public event EventHandler EditValueChanged;

        /// <summary>An item added to the settings shows as a radio button below the ones before it.</summary>
        private void AddItem(RadioGroupItem item)
        {
            RadioButton button = new RadioButton { Text = item.Description, Tag = item.Value, AutoSize = true, Left = 8, Top = 16 + 22 * buttons.Count };
            button.CheckedChanged += delegate { if (button.Checked && EditValueChanged != null) EditValueChanged(this, EventArgs.Empty); };
            buttons.Add(button);
            Controls.Add(button);
        }

        public object EditValue
        {
            get
            {
                RadioButton button = buttons.Find(b => b.Checked);
                return button == null ? null : button.Tag;
            }
            set { foreach (RadioButton b in buttons) b.Checked = Equals(b.Tag, value); }
        }
    }
}
