/*
 * An editor panel of check boxes and combo boxes for VEGAS output properties: field order, alpha
 * type, rotation, audio output and stereo 3D mode. At runtime the constructor fills each combo
 * with its choices and a default. It enables one check box only when the host version is new
 * enough. The panel also exposes OverrideChanged and PropertiesChanged events.
 */
using System;
using System.ComponentModel;
using ScriptPortal.Vegas;
using AlertPresets;
using Text;
using Versioning;
using bl;

namespace aea
{

#region RegionPickerEditor Class

[Designer(typeof(ColorLabelDesigner))]
partial class RegionPickerEditor : BaseUserControl
{
    #region Fields

    /// <summary>
    /// This flag is true only while the constructor runs. Because it is readonly, it can be set
    /// only there and stays false afterwards.
    /// </summary>
    private readonly bool m_IsLoading;
    private IContainer components;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.CheckEdit checkEdit1;
    private DevExpress.XtraEditors.CheckEdit checkEdit2;
    private DevExpress.XtraEditors.CheckEdit checkEdit3;
    private DevExpress.XtraEditors.ComboBoxEdit alphaTypeComboBox;
    private DevExpress.XtraEditors.ComboBoxEdit rotationComboBox;
    private DevExpress.XtraEditors.ComboBoxEdit fieldOrderComboBox;
    private DevExpress.XtraEditors.CheckEdit checkEdit4;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit;
    private DevExpress.XtraEditors.ComboBoxEdit stereo3DModeComboBox;
    private DevExpress.XtraEditors.CheckEdit checkEdit5;
    private DevExpress.XtraEditors.CheckEdit checkEdit6;

    #endregion

    #region Constructor & Destructor

    public RegionPickerEditor()
    {
        // The flag is set before InitializeComponent, so it already covers the designer-generated
        // setup and the combo filling below.
        m_IsLoading = true;

        InitializeComponent();

        if (!TextHelpers.IsDesignMode(this))
        {
            // This step is skipped in the designer. The defaults given here are progressive scan,
            // undefined alpha, unrotated output and stereo 3D off.
            AlertPresetHelpers.FillFieldOrders(fieldOrderComboBox, VideoFieldOrder.ProgressiveScan);
            AlertPresetHelpers.BindAudioOutput(comboBoxEdit);
            AlertPresetHelpers.FillEnumCombo(alphaTypeComboBox, VideoAlphaType.Undefined);
            AlertPresetHelpers.BindRotation(rotationComboBox, VideoOutputRotation.Unrotated);
            AlertPresetHelpers.FillEnumCombo<VegasAPI.Stereo3DInputMode>(stereo3DModeComboBox, VegasAPI.Stereo3DInputMode.Off);

            // checkEdit5 is enabled only when the running assembly version is at least
            // Version100Update467.
            checkEdit5.Enabled = VersionInfo.AssemblyVersion >= VersionInfo.Version100Update467;
        }

        m_IsLoading = false;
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

    #region Events

    public event EventHandler OverrideChanged;

    public event EventHandler PropertiesChanged;

    #endregion
}
#endregion
}
