// Stand-in for DevExpress WinForms controls (DevExpress.XtraEditors.ImageComboBoxEdit): called
// members only. A drop-down list of items, each with a value and an image index.
using System.Windows.Forms;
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

        /// <summary>The value of the selected item, or null.</summary>
        public object EditValue
        {
            get { Controls.ImageComboBoxItem item = SelectedItem as Controls.ImageComboBoxItem; return item != null ? item.Value : null; }
            set
            {
                SelectedIndex = -1;
                foreach (Controls.ImageComboBoxItem item in Items)
                    if (Equals(item.Value, value)) SelectedItem = item;
            }
        }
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
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemImageComboBox
    {
        private readonly ImageComboBoxEdit owner;

        internal RepositoryItemImageComboBox(ImageComboBoxEdit owner) { this.owner = owner; }

        public ComboBox.ObjectCollection Items { get { return owner.Items; } }

        public object SmallImages { get; set; }
    }
}
