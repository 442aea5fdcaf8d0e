using System.ComponentModel;
using DevExpress.XtraEditors.Registrator;
using ScriptPortal.Vegas;

#region RulerTimecodeEdit Class

sealed partial class RulerTimecodeEdit
{
    #region Properties

    [DefaultValue(true)]
    public bool AllowPopup
    {
        get { return allowPopup; }
        set { allowPopup = value; }
    }

    public RulerFormat Format
    {
        get { return rulerFormat; }
        set { rulerFormat = value; }
    }

    /// <summary>
    /// Whether the text shows the fraction after the last decimal point.
    /// </summary>
    [DefaultValue(false)]
    public bool ShowFractions { get; set; }

    /// <summary>
    /// The least value the editor takes; null sets no limit.
    /// </summary>
    public Timecode MinValue
    {
        get { return minimum; }
        set { minimum = value; }
    }
    #endregion

    #region Methods

    /// <summary>
    /// Registers this item as the settings of TimecodeEditor; calls after the first do nothing.
    /// </summary>
    public static void Register()
    {
        if (!EditorRegistrationInfo.Default.Editors.Contains(editorTypeName))
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(editorTypeName, typeof(TimecodeEditor), typeof(RulerTimecodeEdit)));
        }
    }

    /// <summary>
    /// Redraws the editor on a message of its topic; returns false so that other subscribers get
    /// the message too.
    /// </summary>
    private bool OnMessageReceived(string channelName, string message, object attachment)
    {
        if (OwnerEdit != null)
        {
            OwnerEdit.Refresh();
        }
        return false;
    }
    #endregion
}
#endregion
