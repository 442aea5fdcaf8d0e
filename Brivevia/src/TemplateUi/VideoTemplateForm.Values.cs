using System;
using System.Globalization;
using System.Windows.Forms;
using ScriptPortal.Vegas;

namespace TemplateUi
{
    internal partial class VideoTemplateForm
    {
        /// <summary>
        /// Shows the template's values; null leaves the editors as they are.
        /// </summary>
        private void loadTemplate(Brivevia.Helpers.VideoTemplate source)
        {
            if (source == null)
                return;
            spin_Width.Value = Math.Min(spin_Width.Maximum, Math.Max(spin_Width.Minimum, source.Width));
            spin_Height.Value = Math.Min(spin_Height.Maximum, Math.Max(spin_Height.Minimum, source.Height));
            combo_FieldOrder.EditValue = source.FieldOrder;
            combo_Framing.Text = source.FrameRate.ToString(CultureInfo.CurrentCulture);
            combo_AudioOutput.Text = source.PixelAspectRatio.ToString(CultureInfo.CurrentCulture);
            combo_Rotation.EditValue = source.OutputRotation;
        }

        /// <summary>
        /// The editors' values into the template; false when a rate or ratio is no number.
        /// </summary>
        private bool readTemplate(Brivevia.Helpers.VideoTemplate target)
        {
            double frameRate, pixelAspect;
            if (!double.TryParse(combo_Framing.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out frameRate) || frameRate <= 0
                || !double.TryParse(combo_AudioOutput.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out pixelAspect) || pixelAspect <= 0)
                return false;
            target.Width = (int)spin_Width.Value;
            target.Height = (int)spin_Height.Value;
            target.FieldOrder = (VideoFieldOrder)combo_FieldOrder.EditValue;
            target.FrameRate = frameRate;
            target.PixelAspectRatio = pixelAspect;
            target.OutputRotation = (VideoOutputRotation)combo_Rotation.EditValue;
            return true;
        }

        private void onTemplateSelected(object sender, EventArgs e)
        {
            loadTemplate(_templateList.SelectedItem as Brivevia.Helpers.VideoTemplate);
        }

        /// <summary>
        /// The list's Add and the save button keep the current values as a new template.
        /// </summary>
        private void onTemplateRequested(object sender, EventArgs e)
        {
            Brivevia.Helpers.VideoTemplate added = new Brivevia.Helpers.VideoTemplate();
            if (readTemplate(added))
                _templateList.NewItem = added;
        }

        private void onSave(object sender, EventArgs e)
        {
            Brivevia.Helpers.VideoTemplate added = new Brivevia.Helpers.VideoTemplate();
            if (readTemplate(added) && _templateList.AddItem(added))
                presets.SaveToOwner();
        }

        private void onOk(object sender, EventArgs e)
        {
            if (!readTemplate(template))
                return;
            presets.SaveToOwner();
            DialogResult = DialogResult.OK;
        }
    }
}
