// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.PopupContainerEdit.QueryDisplayText and
// ToolTip): the owner may replace the text shown for the edit value; the editor's tooltip.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public partial class PopupContainerEdit
    {
        public event QueryDisplayTextEventHandler QueryDisplayText;

        protected override string DisplayTextOf(object value)
        {
            QueryDisplayTextEventArgs e = new QueryDisplayTextEventArgs(value, base.DisplayTextOf(value));
            if (QueryDisplayText != null) QueryDisplayText(this, e);
            return e.DisplayText;
        }

        /// <summary>The text shown while the mouse rests on the editor.</summary>
        public string ToolTip
        {
            get { return EditorToolTip.Get(this); }
            set { EditorToolTip.Set(this, value); }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);

    public class QueryDisplayTextEventArgs : System.EventArgs
    {
        public QueryDisplayTextEventArgs(object editValue, string displayText)
        {
            EditValue = editValue;
            DisplayText = displayText;
        }

        public object EditValue { get; private set; }

        public string DisplayText { get; set; }
    }
}
