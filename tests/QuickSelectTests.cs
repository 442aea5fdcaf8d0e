using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Extension;
using App.TransitionModule;
using Brivevia.Timeline.Events;
using Brivevia.Timeline.QuickSelectUI;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Helpers;
using ScriptPortal.Vegas;
using Xunit;

/// <summary>
/// The quick-select window of the View menu shows the installed quick-select options: their
/// presets and highlight colours. Presets count as duplicates by the settings in use. Opening the
/// window loads the stored options, so it shares a collection with the options tests.
/// </summary>
[Collection("Options in the registry")]
public class QuickSelectTests
{
    [Fact]
    public void WindowShowsTheInstalledPresetsAndHighlightColours()
    {
        QSelectOptions options = ExtensionMain.GetOptions<QSelectOptions>();
        options.AudioTrackColor = "Thistle";
        options.Presets.Clear();
        options.Presets.Add(new QSelectPreset { Name = "Audio only", Video = false });

        StartTests.Command<TransitionModuleEntry>().InvokeCommand();
        QuickSelectForm form = (QuickSelectForm)Application.OpenForms.OfType<DockWindow>().Select(window => window.View).OfType<TransitionModuleEntry>().Last().HostedControl;
        Assert.Equal(new[] { "Audio only" }, All(form).OfType<TreeList>().Single().Nodes.Cast<TreeNode>().Select(node => node.Text));
        Assert.Contains(All(form).OfType<LabelControl>(), label => label.BackColor.ToArgb() == Color.Thistle.ToArgb());
        Assert.Equal(StringCompareMode.Contains, All(form).OfType<ComboBoxEdit>().Single().EditValue);
        form.ParentForm.Close();
    }

    [Fact]
    public void PresetsDifferOnlyBySettingsInUse()
    {
        QSelectPreset first = new QSelectPreset { Name = "a", TakeNamePattern = "intro", RestartCounter = false };
        QSelectPreset second = new QSelectPreset { Name = "b", TakeNamePattern = "outro" };
        Assert.True(QSelectPreset.CreateComparer().AreEqual(first, second));

        first.TakeName = second.TakeName = true;
        Assert.False(QSelectPreset.CreateComparer().AreEqual(first, second));

        second.TakeNamePattern = "intro";
        first.Every = second.Every = 3;
        Assert.False(QSelectPreset.CreateComparer().AreEqual(first, second));
    }

    [Fact]
    public void OptionsAreCustomOnlyWithPresetsOrChangedColours()
    {
        QSelectOptions options = new QSelectOptions();
        Assert.False(options.HasCustomSettings());
        options.Presets.Add(new QSelectPreset());
        Assert.True(options.HasCustomSettings());
        options.Presets.Clear();
        options.VideoTrackColor = "Red";
        Assert.True(options.HasCustomSettings());
    }

    static IEnumerable<Control> All(Control root)
    {
        foreach (Control child in root.Controls)
        {
            yield return child;
            foreach (Control grandChild in All(child))
                yield return grandChild;
        }
    }
}
