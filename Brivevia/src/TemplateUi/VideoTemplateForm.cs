/*
 * Dialog for editing a video template within GlobalPresets. The constructor binds the template
 * list to presets.VideoTemplates with a VideoTemplateComparer and fills the field order, framing,
 * audio output and rotation combos. Only then does it call loadTemplate, so the passed template's
 * values land on controls that already hold their choices.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using ScriptPortal.Vegas;
using Brivevia.Helpers;
using App.Images;
using AlertPresets;
using Versioning;
using VideoTemplateComparers;

namespace TemplateUi
{
    internal partial class VideoTemplateForm : Base.DialogBase
    {
        private GlobalPresets presets;
        private Brivevia.Helpers.VideoTemplate template;
        private IContainer components;
        private BarManager _barManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private ge.ListEditorControl _templateList;
        private DropDownButton _save;
        private LabelControl label1;
        private LabelControl label2;
        private LabelControl label3;
        private LabelControl label4;
        private LabelControl label5;
        private LabelControl label6;
        private SimpleButton _limit1;
        private SimpleButton _limit2;
        private SpinEdit spin_Width;
        private ComboBoxEdit combo_Rotation;
        private ComboBoxEdit combo_FieldOrder;
        private ComboBoxEdit combo_Framing;
        private SpinEdit spin_Height;
        private ComboBoxEdit combo_AudioOutput;

        public VideoTemplateForm(GlobalPresets globalPresets, Brivevia.Helpers.VideoTemplate videoTemplate)
        {
            InitializeComponent();
            // From Version170 on, width and height may reach 8192 through one chained assignment.
            // Older versions keep the spin editors' own limits.
            if (VersionInfo.AssemblyVersion >= VersionInfo.Version170)
            {
                spin_Width.Properties.MaxValue = spin_Height.Properties.MaxValue = 8192;
            }
            presets = globalPresets;
            template = videoTemplate;
            _barManager.Images = ImageIndex.Collection;
            SetIcon(ImageIndex.VideoTemplate);
            _limit1.Image = ImageIndex.Collection.Images[ImageIndex.Ok];
            _limit2.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];
            _save.Image = ImageIndex.Collection.Images[ImageIndex.Save];
            // presets must not be null here, since its VideoTemplates list is read for binding.
            _templateList.Bind<Brivevia.Helpers.VideoTemplate>(presets.VideoTemplates, new VideoTemplateComparer(), true);
            // Progressive scan and no rotation are passed as the starting selections before
            // loadTemplate runs.
            AlertPresetHelpers.FillFieldOrders(combo_FieldOrder, VideoFieldOrder.ProgressiveScan);
            AlertPresetHelpers.BindFraming(combo_Framing);
            AlertPresetHelpers.BindAudioOutput(combo_AudioOutput);
            AlertPresetHelpers.BindRotation(combo_Rotation, VideoOutputRotation.None);
            loadTemplate(template);
        }

        /// <summary>
        /// Drops the presets and template references only when disposing, before base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                presets = null;
                template = null;
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
