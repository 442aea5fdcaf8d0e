/*
 * Options dialog that, on construction, fills its appearance, menu animation and effect controls
 * from the current application appearance settings, a stored options flag and the registry. The
 * loading flag stays set while the controls are filled and is cleared before UpdateControls runs.
 * The auto-style option and the system effects options appear only where they are supported.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Brivevia.AddIns;
using System.Windows.Forms;
using App.Hardware.Buses;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Styles;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using js;
using Brivevia.Helpers;
using Brivevia.Forms;

// ReSharper disable CheckNamespace

namespace Options
{
    partial class OptionsForm : Base.DialogBase
    // ReSharper restore CheckNamespace
    {
        bool loading;
        private IContainer components;
        private ComboBoxEdit styleCombo;
        private LabelControl styleLabel;
        private LabelControl skinLabel;
        private ComboBoxEdit skinCombo;
        private CheckEdit formBordersCheck;
        private PanelControl buttonPanel;
        private SimpleButton okButton;
        private SimpleButton cancelButton;
        private GroupControl appearanceGroup;
        private TextEdit previewEdit;
        private XtraTabControl tabControl;
        private XtraTabPage stylePage;
        private XtraTabPage skinPage;
        
        private CheckEdit confirmCheck;
        private SimpleButton resetButton;
        private CheckEdit tipsCheck;
        private SimpleButton clearButton;
        private CheckEdit soundCheck;
        private CheckEdit updatesCheck;
        private BarDockControl barDockControlTop, barDockControlBottom, barDockControlLeft, barDockControlRight;
        
        private PopupMenu popupMenu;
        private BarButtonItem exportItem, importItem, resetItem;
        private BarManager barManager;
        private BarButtonItem aboutItem, helpItem;
        private BarAndDockingController barController;
        private StandaloneBarDockControl standaloneDock;
        private Bar toolBar;
        private ProgressBarControl progressBar;
        private StyleController styleController;
        private GroupControl barsGroup;
        private LabelControl barsStyleLabel;
        private ComboBoxEdit barsStyleCombo;
        private ZoomTrackBarControl zoomTrackBar;
        private LabelControl animationLabel;
        private ComboBoxEdit animationCombo;
        private BarButtonItem backupItem, restoreItem;
        private DXErrorProvider errorProvider;
        private XtraTabControl optionsTabControl;
        private XtraTabPage generalPage;
        private XtraTabPage effectsPage;
        private CheckEdit flagCheck;
        private CheckEdit autoStyleCheck;
        private CheckEdit effectsExtraCheck;
        private CheckEdit effectsCheck;

        public OptionsForm()
        {
            InitializeComponent();
            SetIcon(App.Images.ImageIndex.OptionsIcon);

            // loading stays true from here until the stored values have been copied into the
            // controls.
            loading = true;
            okButton.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.OkIndex];
            cancelButton.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.CancelIndex];
            flagCheck.Checked = App.Extension.ExtensionMain.Settings.Get(du.StringTable.OptionsFlagKey(), true);
            formBordersCheck.Checked = App.Extension.ExtensionMain.Appearance.UseWindowsFormBorders;
            // Item 0 is the Windows theme entry and every LookAndFeelStyle value follows it, so
            // index 0 stands for UseWindowsTheme. For example, with UseWindowsTheme false and
            // style Flat, the Flat item is selected instead.
            styleCombo.Properties.Items.Add(du.StringTable.WindowsThemeItem());
            styleCombo.Properties.Items.AddRange(Enum.GetValues(typeof(LookAndFeelStyle)));
            if (App.Extension.ExtensionMain.Appearance.UseWindowsTheme) styleCombo.SelectedIndex = 0;
            else styleCombo.SelectedItem = App.Extension.ExtensionMain.Appearance.Style;

            // Every registered skin is listed by name, and the current skin is then selected by
            // setting the combo's text.
            foreach (SkinContainer v in SkinManager.Default.Skins)
                skinCombo.Properties.Items.Add(v.SkinName);

            skinCombo.Text = App.Extension.ExtensionMain.Appearance.SkinName;
            // As with styles, item 0 is the default entry and each paint style name follows it.
            barsStyleCombo.Properties.Items.Add(du.StringTable.DefaultBarsStyleItem());

            foreach (BarManagerPaintStyle v in BarAndDockingController.Default.PaintStyles)
                barsStyleCombo.Properties.Items.Add(v.Name);

            barsStyleCombo.Text = App.Extension.ExtensionMain.Appearance.BarsStyleName;
            animationCombo.Properties.Items.AddRange(Enum.GetValues(typeof(AnimationType)));
            animationCombo.SelectedItem = App.Extension.ExtensionMain.Appearance.MenuAnimation;
            loading = false;
            UpdateControls();
            // Auto style is shown and enabled only when the assembly major version is at least 15.
            // At version 14 the box stays hidden and its stored value is never read.
            autoStyleCheck.Visible = autoStyleCheck.Enabled = Versioning.VersionInfo.AssemblyVersion.Major >= 15;
            if (autoStyleCheck.Enabled) autoStyleCheck.Checked = App.Extension.ExtensionMain.Appearance.AutoStyle;

            #region Effects

            if (global::Text.TextHelpers.SupportsEffects)
            {
                effectsCheck.Visible = effectsExtraCheck.Visible = true;
                // The registry is read only when the key is valid; otherwise both boxes keep their
                // designer state.
                using (var key = new RegistryHelper(du.StringTable.EffectsRegistryKey(), BusKind.Default))
                    if (key.IsValid)
                    {
                        // A stored value of 1 checks the box, and a missing value falls back to 0,
                        // which leaves it unchecked.
                        effectsCheck.Checked = key.GetValue(du.StringTable.EffectsEnabledValue(), 0) == 1;
                        // The extra box is checked only when effects are on; for example, enabled
                        // 0 with extra 1 leaves both boxes unchecked.
                        effectsExtraCheck.Checked = effectsCheck.Checked && (key.GetValue(du.StringTable.EffectsExtraValue(), 0) == 1);
                    }
            }

            #endregion
        }

        protected override void Dispose(bool disposing)
        {
            // Any exception thrown while disposing child components is swallowed so that
            // base.Dispose still runs.
            if (disposing)
                if (components != null)
                    try
                    {
                        components.Dispose();
                    }
                    catch
                    {
                    }
            base.Dispose(disposing);
        }
    }
}
