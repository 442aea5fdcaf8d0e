/*
 * Lets the user pick a curve type by clicking one of six pictures, each tagged with the curve it
 * shows. The constructor tags and draws the pictures for the dark or light theme, hides the last
 * one when sel is false and preselects the picture that matches the incoming type. Each click
 * overwrites curveType, which CurveType exposes after the dialog closes. A double-click also
 * closes the dialog with OK.
 */
namespace CurveDialogs {
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;
    using DevExpress.Skins;
    using DevExpress.XtraEditors;

    partial class CurveForm : Base.DialogBase {
        readonly bool isDark;
        ScriptPortal.Vegas.CurveType curveType;
        System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btCancel;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.PictureEdit fastEdit;
        private DevExpress.XtraEditors.PictureEdit slowEdit;
        private DevExpress.XtraEditors.PictureEdit hardEdit;
        private DevExpress.XtraEditors.PictureEdit fastStartEdit;
        private DevExpress.XtraEditors.PictureEdit fastEndEdit;
        private DevExpress.XtraEditors.PictureEdit fastFastEdit;

        public CurveForm(ScriptPortal.Vegas.CurveType type, bool dark, bool sel) {
            this.InitializeComponent();

            btOk.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.Ok];
            btCancel.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.Cancel];

            // Each picture's Tag and its image below are set to the same curve type. picture_Click
            // reads the Tag back, so the two lists must stay paired.
            slowEdit.Properties.Tag = ScriptPortal.Vegas.CurveType.Linear;
            hardEdit.Properties.Tag = ScriptPortal.Vegas.CurveType.Fast;
            fastEdit.Properties.Tag = ScriptPortal.Vegas.CurveType.Slow;
            fastEndEdit.Properties.Tag = ScriptPortal.Vegas.CurveType.Smooth;
            fastStartEdit.Properties.Tag = ScriptPortal.Vegas.CurveType.Sharp;
            fastFastEdit.Properties.Tag = ScriptPortal.Vegas.CurveType.None;

            slowEdit.Image = AlertPresets.AlertPresetHelpers.GetCurveImage(dark, ScriptPortal.Vegas.CurveType.Linear);
            hardEdit.Image = AlertPresets.AlertPresetHelpers.GetCurveImage(dark, ScriptPortal.Vegas.CurveType.Fast);
            fastEdit.Image = AlertPresets.AlertPresetHelpers.GetCurveImage(dark, ScriptPortal.Vegas.CurveType.Slow);
            fastEndEdit.Image = AlertPresets.AlertPresetHelpers.GetCurveImage(dark, ScriptPortal.Vegas.CurveType.Smooth);
            fastStartEdit.Image = AlertPresets.AlertPresetHelpers.GetCurveImage(dark, ScriptPortal.Vegas.CurveType.Sharp);
            fastFastEdit.Image = AlertPresets.AlertPresetHelpers.GetCurveImage(dark, ScriptPortal.Vegas.CurveType.None);

            // Without sel, the picture tagged None is hidden and the form is narrowed by that
            // picture's width, so that curve cannot be picked by clicking.
            if (!sel) {
                base.Width -= fastFastEdit.Width;
                fastFastEdit.Hide();
            }

            this.isDark = dark;
            this.curveType = type;

            // Only direct children of the form are visited, so a picture nested inside another
            // container keeps its own back color.
            foreach (Control ctr in this.Controls) {
                var c = ctr as PictureEdit;
                if (c != null)
                    c.Properties.Appearance.BackColor = ScriptPortal.MediaSoftware.Skins.Skins.Colors.ButtonFace;
            }

            // The first picture whose Tag equals type gets focus. If none matches, nothing is
            // selected and curveType still holds type. The cast requires every picture here to
            // carry a curve type in its Tag.
            foreach (Control ctr in this.Controls) {
                var p = ctr as PictureEdit;
                if (p != null && (ScriptPortal.Vegas.CurveType)p.Properties.Tag == type) {
                    p.Select();
                    break;
                }
            }
        }

        /// <summary>
        /// The curve of the picture clicked last, or the one the form opened with.
        /// </summary>
        public ScriptPortal.Vegas.CurveType CurveType {
            get { return this.curveType; }
        }

        /// <summary>
        /// The Tag cast assumes the handler is attached only to the pictures tagged in the
        /// constructor.
        /// </summary>
        private void picture_Click(object sender, System.EventArgs e) {
            this.curveType = (ScriptPortal.Vegas.CurveType)((PictureEdit)sender).Properties.Tag;
        }

        // A double-click picks the curve and closes the form as OK does.
        private void picture_DoubleClick(object sender, System.EventArgs e) {
            this.picture_Click(sender, e);
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
