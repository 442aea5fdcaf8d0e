/*
 * Builds the blur panel for the project's video output and restores its state from the extension
 * settings store. The constructor parses two parameter GUIDs and calls InitializeComponent. It
 * then looks up a video plug-in whose name depends on the host assembly version. Last, it loads
 * the preview zoom, the selected preset and each checkbox, slider and color from saved settings,
 * with fixed defaults. InitializeComponent has to run before any control is touched, because the
 * controls are created there.
 */
using System;

namespace Tools.Blur
{
    partial class MasterVideoOutputBlurFX : Tools.Base.ToolUserControl
    {
        private readonly ScriptPortal.Vegas.PlugInNode _fxPlugInNode;
        private Models.PresetModels.PresetEntry _selectedInformation;
        private string _vegasSourceName;
        private readonly Guid _paramBlurMatte;
        private readonly Guid _paramContinuousRendering;
        private DevExpress.XtraEditors.ColorEdit _secondaryColor;
        private DevExpress.XtraEditors.CheckEdit _blurMatte;
        private DevExpress.XtraEditors.ZoomTrackBarControl _videoTrackBarControl1;
        private DevExpress.XtraEditors.CheckEdit _continuousRendering;
        private TimecodeEditor _videoPreviewZoom;
        private System.ComponentModel.IContainer _components;
        private DevExpress.XtraEditors.CheckEdit _checkEdit1;
        private DevExpress.XtraEditors.GroupControl _groupControl1;
        private DevExpress.XtraEditors.CheckEdit _checkEdit2;
        private DevExpress.XtraEditors.GroupControl _groupControl2;
        private DevExpress.XtraEditors.GroupControl _groupControl3;
        private DevExpress.XtraEditors.CheckEdit _requireRender;
        private DevExpress.XtraEditors.CheckEdit _loopVegas;
        private DevExpress.XtraEditors.LabelControl _label1;
        private DevExpress.XtraEditors.SimpleButton _simpleButton1;
        private DevExpress.XtraEditors.CheckEdit _checkEdit3;
        private DevExpress.XtraEditors.CheckEdit _checkEdit4;
        private DevExpress.XtraEditors.GroupControl _groupControl4;
        private DevExpress.XtraEditors.GroupControl _groupControl5;
        private DevExpress.XtraEditors.LabelControl _label2;
        private DevExpress.XtraEditors.ButtonEdit _buttonEdit1;
        private DevExpress.XtraEditors.ButtonEdit _buttonEdit2;
        private DevExpress.XtraEditors.LabelControl _label3;
        private DevExpress.XtraEditors.ButtonEdit _buttonEdit3;
        private DevExpress.XtraEditors.LabelControl _label4;
        private DevExpress.XtraEditors.ButtonEdit _buttonEdit4;
        private DevExpress.XtraEditors.LabelControl _label5;
        private DevExpress.XtraEditors.ButtonEdit _buttonEdit5;
        private DevExpress.XtraEditors.LabelControl _label6;
        private DevExpress.XtraEditors.CheckEdit _checkEdit5;
        private DevExpress.XtraEditors.CheckEdit _checkEdit6;

        public MasterVideoOutputBlurFX(Brivevia.DockableBases.DockableBase host)
            : base(host)
        {
            // Both GUIDs are parsed from string-table entries; new Guid(string) throws
            // FormatException on text that is not a GUID, which would abort construction.
            _paramBlurMatte = new Guid((string)du.StringTable.aexc());
            _paramContinuousRendering = new Guid((string)du.StringTable.aexd());

            InitializeComponent();

            // The plug-in name passed to FindPlugIn is one of two string-table entries, picked by
            // comparing the running assembly version with Version170.
            _fxPlugInNode = PlugInNodes.PlugInNodeHelpers.FindPlugIn((string)(Versioning.VersionInfo.AssemblyVersion >= Versioning.VersionInfo.Version170 ? du.StringTable.adqn() : du.StringTable.adqm()), VegasAPI.PlugInKind.Video);

            _videoPreviewZoom.Properties.yii = ScriptPortal.Vegas.Timecode.FromMilliseconds(1);
            // A missing zoom setting gives a default of five seconds.
            _videoPreviewZoom.Value = App.Extension.ExtensionMain.Settings.Get<ScriptPortal.Vegas.Timecode>((string)du.StringTable.aewj(),
                ScriptPortal.Vegas.Timecode.FromSeconds(5));

            // Preset selection starts from a default GUID. Only a registered license may replace
            // it with the saved GUID, so unregistered sessions always look up the default preset.
            var guid = new Guid((string)du.StringTable.aedg());
            if (aac.LicenseState.IsRegistered)
            {
                guid = App.Extension.ExtensionMain.Settings.Get<Guid>((string)du.StringTable.aewk(), guid);
            }
            // This scans a new PresetList for the first entry whose PresetId matches. If none
            // matches, _selectedInformation stays null when UpdateBlurLayout runs.
            foreach (var option in new Collections.PresetCollections.PresetList())
            {
                if (option.PresetId == guid)
                {
                    _selectedInformation = option;
                    break;
                }
            }

            UpdateBlurLayout();

            // Each control falls back to a fixed default when its setting is missing: checkboxes
            // to unchecked, the slider to 2, and the color to black. The color is stored by name
            // and parsed back through ColorNameCache.FromString.
            _blurMatte.Checked = App.Extension.ExtensionMain.Settings.Get<bool>((string)du.StringTable.aewl(), false);
            _continuousRendering.Checked = App.Extension.ExtensionMain.Settings.Get<bool>((string)du.StringTable.aewm(), false);
            _requireRender.Checked = App.Extension.ExtensionMain.Settings.Get<bool>((string)du.StringTable.aewn(), false);
            _videoTrackBarControl1.Value = App.Extension.ExtensionMain.Settings.Get<int>((string)du.StringTable.aewo(), 2);
            _loopVegas.Checked = App.Extension.ExtensionMain.Settings.Get<bool>((string)du.StringTable.aewp(), false);
            _secondaryColor.Color = Drawing.ColorNameCache.FromString(App.Extension.ExtensionMain.Settings.Get<string>((string)du.StringTable.aewq(), System.Drawing.Color.Black.Name));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // _components is disposed only when disposing is true and the container exists;
                // base disposal then clears Host.
                if (_components != null)
                {
                    _components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// These identify the tool's adjustable parameters; as declared, the values run from 0 for
        /// BlurMatte to 5 for FlipHorizontal.
        /// </summary>
        enum ParameterID
        {
            BlurMatte,
            ContinuousRender,
            Percentage,
            SecondaryColor,
            ZoomSetting,
            FlipHorizontal
        }
    }
}
