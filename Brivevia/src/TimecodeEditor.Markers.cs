using ScriptPortal.Vegas;

#region TimecodeEditor Class

partial class TimecodeEditor
{
    #region Properties

    /// <summary>
    /// The value, as a timecode.
    /// </summary>
    internal Timecode yim
    {
        get { return Value; }
        set { Value = value; }
    }

    /// <summary>
    /// The editor's settings.
    /// </summary>
    internal RulerTimecodeEdit yil
    {
        get { return Properties; }
    }

    internal RulerTimecodeEdit Settings
    {
        get { return Properties; }
    }
    #endregion
}
#endregion
