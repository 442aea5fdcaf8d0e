using ScriptPortal.Vegas;

#region RulerTimecodeEdit Class

sealed partial class RulerTimecodeEdit
{
    #region Fields

    /// <summary>
    /// When set, the editor spins by frames whatever its format.
    /// </summary>
    internal bool yig;

    /// <summary>
    /// The step the editor spins by outside frame steps; one millisecond when not set.
    /// </summary>
    internal Timecode yii;

    /// <summary>
    /// Whether an infinite value may be given.
    /// </summary>
    internal bool AllowInfinite;
    #endregion

    internal Timecode Minimum
    {
        get { return MinValue; }
        set { MinValue = value; }
    }

    internal RulerFormat yih
    {
        get { return Format; }
        set { Format = value; }
    }

    /// <summary>
    /// The largest value the owning editor takes.
    /// </summary>
    internal Timecode yij
    {
        get { return maximum; }
        set
        {
            maximum = value;
            if (OwnerEdit is TimecodeEditor)
                ((TimecodeEditor)OwnerEdit).Range.Maximum = value;
        }
    }
}
#endregion
