using App.Images;
using Brivevia.Helpers;
using DevExpress.XtraEditors;

namespace gx
{
    /// <summary>
    /// The save/edit dialog of a settings preset (also what the ItemChangedHandler callbacks hand
    /// on): its name and whether it is shown. The name can be changed only when canRename is set;
    /// OK needs a name and writes both back to the preset.
    /// </summary>
    internal class aip : Base.DialogBase
    {
        private readonly ISettingsPreset preset;
        private readonly TextEdit nameEdit = new TextEdit();
        private readonly CheckEdit visibleCheck = new CheckEdit();
        private readonly SimpleButton okButton = new SimpleButton();
        private readonly SimpleButton cancelButton = new SimpleButton();

        public aip(ISettingsPreset preset, bool canRename)
        {
            this.preset = preset;
            nameEdit.SetBounds(12, 12, 296, 22);
            nameEdit.Text = preset.Name;
            nameEdit.ReadOnly = !canRename;
            nameEdit.TextChanged += (sender, e) => okButton.Enabled = !ado.StringHelper.IsNullOrWhiteSpace(nameEdit.Text);
            visibleCheck.SetBounds(12, 42, 296, 20);
            visibleCheck.Checked = preset.Visible;
            okButton.SetBounds(122, 74, 90, 26);
            okButton.Image = ImageIndex.Collection.Images[ImageIndex.Ok];
            okButton.Enabled = !ado.StringHelper.IsNullOrWhiteSpace(preset.Name);
            okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            okButton.Click += (sender, e) => { preset.Name = nameEdit.Text.Trim(); preset.Visible = visibleCheck.Checked; };
            cancelButton.SetBounds(218, 74, 90, 26);
            cancelButton.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(320, 110);
            Controls.AddRange(new System.Windows.Forms.Control[] { nameEdit, visibleCheck, okButton, cancelButton });
            SetIcon(ImageIndex.Presets);
        }
    }
}
