using System;
using System.Windows.Forms;
using Brivevia.Transcoder;

namespace TranscoderUi
{
    internal partial class TranscoderOptionsForm
    {
        /// <summary>
        /// Writes the editors back into the options; the "none" entry clears the Render
        /// Assistant preset.
        /// </summary>
        private void onOk(object sender, EventArgs e)
        {
            options.CounterStart = (int)spin_CounterStart.Value;
            options.CounterStep = (int)spin_CounterStep.Value;
            options.CounterWidth = (int)spin_CounterWidth.Value;
            options.CompletedJobsAction = (CompletedJobsAction)combo_Completed.EditValue;
            options.HistoryCapacity = (int)spin_HistorySize.Value;
            options.ConfirmDelete = chk_ConfirmDelete.Checked;
            options.RenderAssistantPresetName = combo_RenderPreset.SelectedIndex > 0 ? (string)combo_RenderPreset.SelectedItem : null;
            DialogResult = DialogResult.OK;
        }
    }
}
