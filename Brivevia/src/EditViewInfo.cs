/*
 * View info for the popup editor that resets the shown text from the repository item's
 * GetDisplayText each time the edit value changes.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

#region EditViewInfo Class

class EditViewInfo : PopupBaseEditViewInfo
{
    public EditViewInfo(RepositoryItem item)
        : base(item)
    {
    }

    protected override void OnEditValueChanged()
    {
        fDisplayText = Item.GetDisplayText(EditValue);
    }
}
#endregion
