/*
 * Mask settings whose defaults are regular-expression masks, optimistic autocomplete, no
 * placeholders, saved literals and a beep on bad input.
 */
using System.ComponentModel;
using DevExpress.XtraEditors.Mask;

#region MaskPropertiesEx Class

class MaskPropertiesEx : MaskProperties
{
    #region Constructor

    /// <summary>
    /// The backing fields are set directly, so the defaults are in place from construction without
    /// going through the overridden setters.
    /// </summary>
    public MaskPropertiesEx()
    {
        fAutoComplete = AutoCompleteType.Optimistic;
        fMaskType = MaskType.RegEx;
        fShowPlaceHolders = fIgnoreMaskBlank = false;
        fSaveLiteral = fBeepOnError = true;
    }
    #endregion

    #region Properties

    /// <summary>
    /// Each override only forwards to the base class. It exists to carry a DefaultValue that
    /// matches the constructor, so the Windows Forms designer serializes a property only when it
    /// differs from these defaults.
    /// </summary>
    [DefaultValue(AutoCompleteType.Optimistic)]
    public override AutoCompleteType AutoComplete
    {
        get { return base.AutoComplete; }
        set { base.AutoComplete = value; }
    }

    [DefaultValue(MaskType.RegEx)]
    public override MaskType MaskType
    {
        get { return base.MaskType; }
        set { base.MaskType = value; }
    }

    [DefaultValue(true)]
    public override bool SaveLiteral
    {
        get { return base.SaveLiteral; }
        set { base.SaveLiteral = value; }
    }

    [DefaultValue(false)]
    public override bool ShowPlaceHolders
    {
        get { return base.ShowPlaceHolders; }
        set { base.ShowPlaceHolders = value; }
    }

    [DefaultValue(false)]
    public override bool IgnoreMaskBlank
    {
        get { return base.IgnoreMaskBlank; }
        set { base.IgnoreMaskBlank = value; }
    }

    [DefaultValue(true)]
    public override bool BeepOnError
    {
        get { return base.BeepOnError; }
        set { base.BeepOnError = value; }
    }
    #endregion
}
#endregion
