/*
 * A DevExpress repository item for entering VEGAS timecodes. It registers under a name that its
 * static constructor reads, and TimecodeEditor reuses that name. Each runtime instance takes the
 * current project's ruler format and builds its edit mask from it. It marks itself frame-based for
 * five of the formats and subscribes to a messenger topic that Dispose unsubscribes from.
 */
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using ScriptPortal.Vegas;
using App.Chat.Messaging;
using App.Extension;
using du;
using Text;
using VegasHost;
using yj;

#region RulerTimecodeEdit Class

[UserRepositoryItem("Register")]
sealed partial class RulerTimecodeEdit : RepositoryItemPopupBase
{
    #region Fields

    internal static readonly string editorTypeName;
    private bool allowPopup;
    private RulerFormat rulerFormat;
    private bool rangeEnabled;
    private Timecode minimum;
    private Timecode maximum;
    internal bool isFrameBased;

    #endregion

    #region Constructor & Destructor

    static RulerTimecodeEdit()
    {
        // The name is read before Register runs, so it is already set for registration and for
        // EditorTypeName.
        editorTypeName = (string)StringTable.ReadText082();
        Register();
    }

    public RulerTimecodeEdit()
    {
        allowPopup = true;
        AllowNullInput = DefaultBoolean.False;
        // The backing field is set directly to match the DefaultValue on TextEditStyle.
        fTextEditStyle = TextEditStyles.Standard;

        if (!TextHelpers.IsDesignMode(this))
        {
            rulerFormat = VegasState.Vegas.Project.Ruler.Format;
            Mask.EditMask = VegasState.GetTimecodeMask(Format, false);
            // isFrameBased is true for exactly these five ruler format values and false for any
            // other.
            isFrameBased = rulerFormat == (RulerFormat)2
                || rulerFormat == (RulerFormat)3
                || rulerFormat == (RulerFormat)1
                || rulerFormat == (RulerFormat)6
                || rulerFormat == (RulerFormat)15;

            ExtensionMain.Messenger.Subscribe(new MessageHandler(OnMessageReceived), new string[] { (string)StringTable.ReadText081() });
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && !TextHelpers.IsDesignMode(this))
        {
            // Unsubscribing uses the same design-mode condition and the same topic as the
            // constructor's Subscribe.
            ExtensionMain.Messenger.Unsubscribe(new MessageHandler(OnMessageReceived), new string[] { (string)StringTable.ReadText081() });
        }

        base.Dispose(disposing);
    }
    #endregion

    #region Properties

    public override string EditorTypeName
    {
        get { return editorTypeName; }
    }

    protected override bool AllowFormatEditValue
    {
        // Both are false, so the base item does not format or parse the edit value itself, and the
        // text comes from GetDisplayText.
        get { return false; }
    }

    protected override bool AllowParseEditValue
    {
        get { return false; }
    }

    [DefaultValue(TextEditStyles.Standard)]
    public override TextEditStyles TextEditStyle
    {
        get { return base.TextEditStyle; }
        set { base.TextEditStyle = value; }
    }
    #endregion

    #region Methods

    public override void Assign(RepositoryItem item)
    {
        RulerTimecodeEdit source = item as RulerTimecodeEdit;

        // EndUpdate sits in finally, so the update count stays balanced even on the early return.
        // A source that is not a RulerTimecodeEdit receives only the base settings.
        BeginUpdate();
        try
        {
            base.Assign(item);
            if (source == null)
            {
                return;
            }

            maximum = source.maximum;
            minimum = source.minimum;
            rangeEnabled = source.rangeEnabled;
            rulerFormat = source.rulerFormat;
            allowPopup = source.allowPopup;
        }
        finally
        {
            EndUpdate();
        }
    }

    public override string GetDisplayText(object editValue)
    {
        if (TextHelpers.IsDesignMode(this))
        {
            return string.Empty;
        }

        // A null or non-Timecode value is shown as zero. For example, null renders as
        // TimeConverter.Zero in the current Format, with ShowFractions applied.
        return (editValue as Timecode ?? TimeConverter.Zero).ToString(Format, ShowFractions);
    }

    protected override MaskProperties CreateMaskProperties()
    {
        // The Mask that the constructor uses is created here, so it starts with the
        // MaskPropertiesEx regular-expression defaults.
        return new MaskPropertiesEx();
    }
    #endregion
}
#endregion
