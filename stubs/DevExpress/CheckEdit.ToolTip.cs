// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.CheckEdit): the editor's tooltip.
namespace DevExpress.XtraEditors
{
    public partial class CheckEdit
    {
        private System.Windows.Forms.ToolTip toolTip;

        /// <summary>The text shown while the mouse rests on the editor.</summary>
        public string ToolTip
        {
            get { return toolTip != null ? toolTip.GetToolTip(this) : null; }
            set
            {
                if (toolTip == null) toolTip = new System.Windows.Forms.ToolTip();
                toolTip.SetToolTip(this, value);
            }
        }
    }
}
