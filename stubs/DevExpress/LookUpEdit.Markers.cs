// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.LookUpEdit settings): rows from a list,
// shown by their DisplayMember; EditValue is the ValueMember of the selected row.
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class LookUpEdit
    {
        private RepositoryItemLookUpEdit properties;

        public RepositoryItemLookUpEdit Properties
        {
            get { return properties ?? (properties = new RepositoryItemLookUpEdit(this)); }
        }

        /// <summary>The value member of the selected row; setting it selects the row holding it.</summary>
        public object EditValue
        {
            get { return SelectedItem == null ? null : Properties.GetMember(SelectedItem, Properties.ValueMember); }
            set
            {
                SelectedIndex = -1;
                for (int i = 0; i < Items.Count; i++)
                    if (Equals(Properties.GetMember(Items[i], Properties.ValueMember), value)) SelectedIndex = i;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemLookUpEdit
    {
        private readonly LookUpEdit owner;
        private IEnumerable dataSource;

        internal RepositoryItemLookUpEdit(LookUpEdit owner)
        {
            this.owner = owner;
            owner.FormattingEnabled = true;
            owner.Format += (sender, e) => e.Value = GetMember(e.ListItem, DisplayMember);
        }

        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = (IEnumerable)value;
                owner.Items.Clear();
                if (dataSource != null)
                    foreach (object row in dataSource) owner.Items.Add(row);
            }
        }

        /// <summary>The row's property of that name (binding sees no fields); the row itself when no name is set.</summary>
        internal object GetMember(object row, string name)
        {
            if (row == null || string.IsNullOrEmpty(name)) return row;
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            PropertyInfo property = row.GetType().GetProperty(name, flags);
            return property != null ? property.GetValue(row, null) : row;
        }
    }
}
