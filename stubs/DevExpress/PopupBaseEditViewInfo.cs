// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.ViewInfo.PopupBaseEditViewInfo): the
// display state of a popup editor; a new edit value makes its display text.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class PopupBaseEditViewInfo
    {
        protected string fDisplayText;
        private object editValue;

        public PopupBaseEditViewInfo(RepositoryItem item) { Item = item; }

        public RepositoryItem Item { get; private set; }

        public string DisplayText { get { return fDisplayText; } }

        public object EditValue
        {
            get { return editValue; }
            set { editValue = value; OnEditValueChanged(); }
        }

        protected virtual void OnEditValueChanged() { fDisplayText = System.Convert.ToString(editValue); }
    }
}
