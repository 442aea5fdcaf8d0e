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
    #endregion
}
#endregion
