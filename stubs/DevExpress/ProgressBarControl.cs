// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.ProgressBarControl): a progress bar
// whose range comes from its settings and whose position is kept within it.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class ProgressBarControl : ProgressBar
    {
        private readonly RepositoryItemProgressBar properties = new RepositoryItemProgressBar();

        public RepositoryItemProgressBar Properties { get { return properties; } }

        public int Position
        {
            get { return Value; }
            set
            {
                Minimum = properties.Minimum;
                Maximum = Math.Max(properties.Minimum, properties.Maximum);
                Value = Math.Max(Minimum, Math.Min(Maximum, value));
            }
        }
    }
}
