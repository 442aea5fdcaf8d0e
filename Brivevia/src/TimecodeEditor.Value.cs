using System;
using System.ComponentModel;
using ScriptPortal.Vegas;
using VegasHost;
using yj;

#region TimecodeEditor Class

partial class TimecodeEditor
{
    #region Properties

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public new RulerTimecodeEdit Properties
    {
        get { return (RulerTimecodeEdit)base.Properties; }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Timecode Value
    {
        get { return (Timecode)EditValue; }
        set { EditValue = value; }
    }

    /// <summary>
    /// The least and greatest value the editor takes; either left null sets no limit.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public TimecodeRange Range
    {
        get { return fRange; }
    }

    private readonly TimecodeRange fRange = new TimecodeRange();
    #endregion

    #region Methods

    /// <summary>
    /// Turns an assigned value into a timecode: text is read in the editor's format (text that
    /// does not read keeps the current value) and null becomes zero.
    /// </summary>
    private object NormalizeValue(object value)
    {
        Timecode timecode = value as Timecode;
        string text = value as string;
        if (text != null)
        {
            try
            {
                timecode = Timecode.FromString(text, Properties.Format);
            }
            catch (FormatException)
            {
                timecode = fEditValue as Timecode;
            }
        }
        timecode = timecode ?? TimeConverter.Zero;
        if (fRange.Minimum != null && timecode < fRange.Minimum)
            timecode = fRange.Minimum;
        if (Properties.MinValue != null && timecode < Properties.MinValue)
            timecode = Properties.MinValue;
        if (fRange.Maximum != null && timecode > fRange.Maximum)
            timecode = fRange.Maximum;
        return timecode;
    }

    /// <summary>
    /// One unit of the last digit shown, in milliseconds: a frame in frame-based formats or when
    /// yig is set, otherwise the step yii (a millisecond when not set).
    /// </summary>
    private double GetSpinStep()
    {
        return Properties.isFrameBased || Properties.yig ? 1000.0 / VegasState.Vegas.Project.Video.FrameRate : Properties.yii != null ? Properties.yii.ToMilliseconds() : 1.0;
    }

    private void AddValue(double milliseconds)
    {
        EditValue = Value + Timecode.FromMilliseconds(milliseconds);
    }
    #endregion
}

/// <summary>
/// The limits of a timecode editor's value.
/// </summary>
internal sealed class TimecodeRange
{
    public Timecode Minimum;
    public Timecode Maximum;
}
#endregion
