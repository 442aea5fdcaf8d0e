/*
 * A popup timecode editor built on the RulerTimecodeEdit repository item, whose type name it
 * shares. Its popup is a PopupListForm, and the format chosen there is written back to the
 * properties when the popup closes. Spinning adds or subtracts a computed step.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using PopupForms;
using Text;
using yj;

#region TimecodeEditor Class

[Designer(typeof(System.Windows.Forms.Design.ControlDesigner))]
partial class TimecodeEditor : PopupBaseEdit
{
    #region Constructor

    static TimecodeEditor()
    {
        // Outside the designer, the repository item is registered once, before any editor instance
        // is built.
        if (!TextHelpers.IsDesignMode(null))
        {
            RulerTimecodeEdit.Register();
        }
    }

    public TimecodeEditor()
    {
        if (!TextHelpers.IsDesignMode(this))
        {
            // The old and current values both start at zero, so the first change is compared
            // against zero rather than null.
            fOldEditValue = fEditValue = TimeConverter.Zero;
        }
    }
    #endregion

    #region Properties

    public override string EditorTypeName
    {
        get { return RulerTimecodeEdit.editorTypeName; }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public override object EditValue
    {
        get { return base.EditValue; }
        set { base.EditValue = NormalizeValue(value); }
    }

    protected override bool CanShowPopup
    {
        get { return !TextHelpers.IsDesignMode(this) && Properties.AllowPopup && base.CanShowPopup; }
    }
    #endregion

    #region Methods

    public override void ClosePopup()
    {
        base.ClosePopup();
        // The cast holds because CreatePopupForm always builds a PopupListForm. Refresh redraws
        // the text in the newly chosen format.
        Properties.Format = ((PopupListForm)PopupForm).SelectedFormat;
        Refresh();
    }

    protected override void OnSpin(SpinEventArgs e)
    {
        double step = GetSpinStep();
        // With a step of 1, spin up adds 1 and spin down adds -1. Setting Handled keeps the base
        // spin from acting as well.
        AddValue(e.IsSpinUp ? step : -step);
        e.Handled = true;
    }

    protected override PopupBaseForm CreatePopupForm()
    {
        return new PopupListForm(this);
    }
    #endregion
}
#endregion
