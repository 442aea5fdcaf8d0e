/*
 * A user control that shows a numeric value in a popup edit, with a track bar inside the popup.
 * The popup's text comes from the OnQueryDisplayText handler. Between BeginInit and EndInit the
 * control records that initialization is under way. EndInit clears that flag and refreshes the
 * display once every property has been set.
 */
using System.ComponentModel;
using System.Windows.Forms.Design;
using DevExpress.XtraEditors.Controls;

namespace afs
{

#region NumericValueEditor Class

[Designer(typeof(ControlDesigner))]
[DefaultProperty("Value")]
[DefaultEvent("Changed")]
partial class NumericValueEditor : DevExpress.XtraEditors.XtraUserControl, ISupportInitialize
{
    #region Fields

    /// <summary>
    /// These are the fixed bounds of the range. m_Minimum starts at MinLimit, so the minimum begins
    /// at -60.
    /// </summary>
    private const double MinLimit = -60d;
    private const double MaxLimit = 60d;

    private double m_Minimum;
    private double m_Origin;
    private double m_Default;
    private bool m_IsInitializing;
    private IContainer components;
    private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit;
    private DevExpress.XtraEditors.PopupContainerControl popupContainerControl;
    private DevExpress.XtraEditors.TrackBarControl trackBarControl;

    #endregion

    #region Constructor & Destructor

    public NumericValueEditor()
    {
        InitializeComponent();

        m_Origin = 0d;
        m_Minimum = MinLimit;
        m_Default = 0d;
        Value = 0d;

        popupContainerEdit.QueryDisplayText += new QueryDisplayTextEventHandler(OnQueryDisplayText);
        // The popup starts out as wide as the control.
        popupContainerControl.Width = Width;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }
    #endregion

    #region ISupportInitialize

    public void BeginInit()
    {
        m_IsInitializing = true;
    }

    public void EndInit()
    {
        m_IsInitializing = false;
        // UpdateDisplay runs once here, so the display reflects all the properties set during
        // initialization.
        UpdateDisplay();
    }
    #endregion
}
#endregion
}
