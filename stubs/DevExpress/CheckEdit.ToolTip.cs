// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.CheckEdit): the editor's tooltip.
namespace DevExpress.XtraEditors
{
    public partial class CheckEdit
    {
        /// <summary>The text shown while the mouse rests on the editor.</summary>
        public string ToolTip
        {
            get { return EditorToolTip.Get(this); }
            set { EditorToolTip.Set(this, value); }
        }
    }
}
