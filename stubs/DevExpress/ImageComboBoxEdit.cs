// Stand-in for DevExpress WinForms controls (DevExpress.XtraEditors.ImageComboBoxEdit and its
// repository item and item class): called members only. A drop-down list whose items carry a value
// and an image index; EditValue is the value of the selected item.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class ImageComboBoxEdit : ComboBox
    {
        private readonly RepositoryItemImageComboBox properties;

        public ImageComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            properties = new RepositoryItemImageComboBox(this);
        }

        public RepositoryItemImageComboBox Properties { get { return properties; } }

        public object EditValue
        {
            get { return SelectedItem == null ? null : ((ImageComboBoxItem)SelectedItem).Value; }
            set
            {
                SelectedIndex = -1;
                foreach (ImageComboBoxItem item in Items)
                    if (Equals(item.Value, value)) SelectedItem = item;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemImageComboBox
    {
        private readonly ImageComboBoxItemCollection items;

        public RepositoryItemImageComboBox(ImageComboBoxEdit owner) { items = new ImageComboBoxItemCollection(owner); }

        public object SmallImages { get; set; }

        public ImageComboBoxItemCollection Items { get { return items; } }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public partial class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }

        public override string ToString() { return Description; }
    }

    public partial class ImageComboBoxItemCollection : IEnumerable<ImageComboBoxItem>
    {
        private readonly ImageComboBoxEdit owner;

        public ImageComboBoxItemCollection(ImageComboBoxEdit owner) { this.owner = owner; }

        /// <summary>One item for each value of the enumeration, described by its name.</summary>
        public void AddEnum(Type enumType)
        {
            foreach (object value in Enum.GetValues(enumType))
                owner.Items.Add(new ImageComboBoxItem(value.ToString(), value, -1));
        }

        public void Add(ImageComboBoxItem item) { owner.Items.Add(item); }

        public void Clear() { owner.Items.Clear(); }

        public IEnumerator<ImageComboBoxItem> GetEnumerator()
        {
            foreach (ImageComboBoxItem item in owner.Items) yield return item;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
