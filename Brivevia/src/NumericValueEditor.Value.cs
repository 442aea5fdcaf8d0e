using System;
using DevExpress.XtraEditors.Controls;

namespace afs
{
#region NumericValueEditor Class

partial class NumericValueEditor
{
    #region Properties

    private double m_Value;

    /// <summary>
    /// The value, kept between the minimum and MaxLimit.
    /// </summary>
    public double Value
    {
        get { return m_Value; }
        set
        {
            m_Value = Math.Max(m_Minimum, Math.Min(MaxLimit, value));
            trackBarControl.Value = (int)Math.Round(m_Value);
            UpdateDisplay();
        }
    }

    internal double yip
    {
        get { return Value; }
        set { Value = value; }
    }

    /// <summary>
    /// The editor that shows the value.
    /// </summary>
    internal DevExpress.XtraEditors.PopupContainerEdit yis
    {
        get { return popupContainerEdit; }
    }
    #endregion

    #region Methods

    private void UpdateDisplay()
    {
        if (m_IsInitializing) return;
        popupContainerEdit.EditValue = m_Value;
    }

    private void OnQueryDisplayText(object sender, QueryDisplayTextEventArgs e)
    {
        e.DisplayText = m_Value.ToString("0.0");
    }

    private void OnTrackBarValueChanged(object sender, EventArgs e)
    {
        if (trackBarControl.Value != (int)Math.Round(m_Value)) Value = trackBarControl.Value;
    }
    #endregion
}
#endregion
}
