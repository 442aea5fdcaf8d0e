/*
 * Settings dialog for the transcoder. The constructor copies the counter, completed-job, history
 * size and delete-confirm values from the TranscoderOptions it is given into the controls. It also
 * lists render assistant presets by name. The form keeps a reference to that same options object,
 * not a copy.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brivevia.Transcoder;
using App.Images;
using App.Extension;
using AlertPresets;
using SettingsPresets;

namespace TranscoderUi
{
    internal partial class TranscoderOptionsForm : Base.DialogBase
    {
        private TranscoderOptions options;
        private readonly IContainer components;
        private SimpleButton _limit2;
        private LabelControl label1;
        private LabelControl label2;
        private LabelControl label3;
        private SpinEdit spin_CounterStart;
        private SpinEdit spin_CounterStep;
        private SpinEdit spin_CounterWidth;
        private SimpleButton _limit1;
        private CheckEdit chk_ConfirmDelete;
        private GroupControl group1;
        private GroupControl group2;
        private GroupControl group3;
        private LabelControl label4;
        private SpinEdit spin_HistorySize;
        private LabelControl label5;
        private ComboBoxEdit combo_RenderPreset;
        private LabelControl label6;
        private ComboBoxEdit combo_Completed;
        private LabelControl label7;

        public TranscoderOptionsForm(TranscoderOptions transcoderOptions)
        {
            InitializeComponent();
            options = transcoderOptions;
            SetIcon(ImageIndex.Settings);
            _limit1.Image = ImageIndex.Collection.Images[ImageIndex.Ok];
            _limit2.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];
            spin_CounterStart.Value = options.CounterStart;
            spin_CounterStep.Value = options.CounterStep;
            spin_CounterWidth.Value = options.CounterWidth;
            AlertPresetHelpers.FillEnumCombo(combo_Completed, options.CompletedJobsAction);
            spin_HistorySize.Value = options.HistoryCapacity;
            chk_ConfirmDelete.Checked = options.ConfirmDelete;
            // Index 0 is always the None entry. The preset names from RenderAssistantOptions
            // follow, ordered by PresetComparers2.Sorted with false passed.
            combo_RenderPreset.Properties.Items.Add(du.StringTable.NoneItem());
            foreach (RenderAssistantPreset p in PresetComparers2.Sorted<RenderAssistantPreset>(ExtensionMain.GetOptions<RenderAssistantOptions>().Presets, false)) combo_RenderPreset.Properties.Items.Add(p.Name);
            // When no name is saved, or the saved name selects nothing, SelectedIndex stays -1,
            // and the next line falls back to None at index 0.
            if (options.RenderAssistantPresetName != null) combo_RenderPreset.SelectedItem = options.RenderAssistantPresetName;
            if (combo_RenderPreset.SelectedIndex == -1) combo_RenderPreset.SelectedIndex = 0;
        }

        protected override void Dispose(bool disposing)
        {
            // options is set to null on every call, even when disposing is false, while components
            // are disposed only when disposing.
            if (disposing && (components != null)) components.Dispose();
            options = null;
            base.Dispose(disposing);
        }
    }

}
