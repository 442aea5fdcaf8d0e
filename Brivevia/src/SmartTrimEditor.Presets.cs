using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Brivevia.SmartTrim;

/// <summary>
/// The command line and its presets: a chosen preset fills the command line, the command line can
/// be kept as a new preset, and OK hands it to the options.
/// </summary>
partial class SmartTrimEditor
{
    private void OnPresetSelected(object sender, EventArgs e)
    {
        CommandLinePreset preset = comboBoxPresets.SelectedItem as CommandLinePreset;
        if (preset != null)
        {
            memoEdit.Text = preset.Value;
        }
    }

    private void OnPresetRequested(object sender, EventArgs e)
    {
        comboBoxPresets.NewItem = NewPreset();
    }

    private void OnSavePresetClick(object sender, EventArgs e)
    {
        CommandLinePreset preset = NewPreset();
        if (preset != null)
        {
            comboBoxPresets.AddItem(preset);
        }
    }

    /// <summary>
    /// A preset of the command line as it stands, or null for a blank one.
    /// </summary>
    private CommandLinePreset NewPreset()
    {
        if (ado.StringHelper.IsNullOrWhiteSpace(memoEdit.Text))
        {
            return null;
        }
        return new CommandLinePreset { Name = "Preset " + (Options.Presets.Count + 1), Value = memoEdit.Text.Trim() };
    }

    /// <summary>
    /// Puts the placeholder the item names ("{n}" at the end of its caption) at the caret.
    /// </summary>
    private void OnInsertItemClick(object sender, ItemClickEventArgs e)
    {
        string caption = e.Item.Caption;
        memoEdit.SelectedText = caption.Substring(caption.LastIndexOf('{'));
    }

    private void OnOkClick(object sender, EventArgs e)
    {
        Options.CommandLine = ado.StringHelper.NullIfEmpty(memoEdit.Text.Trim());
        DialogResult = DialogResult.OK;
    }
}
