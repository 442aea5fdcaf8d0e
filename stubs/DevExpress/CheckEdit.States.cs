// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.CheckEdit): the check state a derived
// editor can take over, Toggle (what a click does), and the grayed-state setting.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class CheckEdit
    {
        public new virtual CheckState CheckState
        {
            get { return base.CheckState; }
            set { base.CheckState = value; }
        }

        /// <summary>Checked goes to unchecked, anything else to checked.</summary>
        public virtual void Toggle()
        {
            CheckState = base.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
        }

        protected override void OnClick(EventArgs e)
        {
            bool autoCheck = AutoCheck;
            if (autoCheck)
            {
                AutoCheck = false;
                Toggle();
            }
            base.OnClick(e);
            AutoCheck = autoCheck;
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemCheckEdit
    {
        public bool AllowGrayed { get { return owner.ThreeState; } set { owner.ThreeState = value; } }
    }
}
