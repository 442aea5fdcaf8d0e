// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.ComboBoxEdit and RepositoryItemComboBox):
// the event raised when the value changes, and combo settings made on their own (for a bar item).
using System;

namespace DevExpress.XtraEditors
{
    public partial class ComboBoxEdit
    {
        public event EventHandler EditValueChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemComboBox
    {
        /// <summary>Settings not tied to an editor keep their items in a combo of their own.</summary>
        public RepositoryItemComboBox() : this(new ComboBoxEdit()) { }
    }
}
