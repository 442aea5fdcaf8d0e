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
        return timecode ?? TimeConverter.Zero;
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
#endregion
