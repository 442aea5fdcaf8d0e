// Stand-in for DevExpress WinForms: the tooltips the editors' ToolTip properties show, one
// Windows Forms tooltip for them all.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    internal static class EditorToolTip
    {
        private static System.Windows.Forms.ToolTip toolTip;

        /// <summary>The text shown while the mouse rests on the control, or null.</summary>
        public static string Get(Control control)
        {
            string text = toolTip != null ? toolTip.GetToolTip(control) : "";
            return text.Length > 0 ? text : null;
        }

        public static void Set(Control control, string text)
        {
            if (toolTip == null) toolTip = new System.Windows.Forms.ToolTip();
            toolTip.SetToolTip(control, text);
        }
    }
}
