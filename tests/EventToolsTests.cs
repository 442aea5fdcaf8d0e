using System.Linq;
using System.Windows.Forms;
using App.Extension;
using App.Images;
using Brivevia.Commands;
using Brivevia.Edit;
using Brivevia.PasteAttributes;
using DevExpress.XtraEditors;
using ScriptPortal.Vegas;
using VegasHost;
using Xunit;

/// <summary>
/// The event tools of the View menu: the paste attributes dialog.
/// </summary>
public class EventToolsTests
{
    [Fact]
    public void PasteAttributesDialogWritesTheCheckedAttributesOnOkOnly()
    {
        PasteEventAttributesOptions options = ExtensionMain.GetOptions<PasteEventAttributesOptions>();
        options.Effects = options.Velocity = true;
        bool saving = ExtensionMain.SaveOptions;
        ExtensionMain.SaveOptions = false;
        try
        {
            // The dialog is modal: a timer answers it as a user would.
            AnswerDialog(form => { Edit(form, "Effects").Checked = false; Edit(form, "Velocity").Checked = false; Button(form, "OK").PerformClick(); });
            PasteCommand().InvokeCommand();
            Assert.False(options.Effects);
            Assert.False(options.Velocity);
            Assert.True(options.PanCrop);

            AnswerDialog(form => { Assert.False(Edit(form, "Effects").Checked); Edit(form, "Effects").Checked = true; Button(form, "Cancel").PerformClick(); });
            PasteCommand().InvokeCommand();
            Assert.False(options.Effects);
        }
        finally
        {
            ExtensionMain.SaveOptions = saving;
        }
    }

    [Fact]
    public void PasteAttributesFadeOptionIsOfferedOnlyFromVersion13()
    {
        PasteEventAttributesOptions options = new PasteEventAttributesOptions { FadeInOut = true };
        using (PasteEventAttributesForm form = new PasteEventAttributesForm(options, false))
        {
            form.Show();
            Assert.False(Edit(form, "Fade in/out").Enabled);
            Edit(form, "Fade in/out").Checked = false;
            Button(form, "OK").PerformClick();
            Assert.True(options.FadeInOut);
        }
        using (PasteEventAttributesForm form = new PasteEventAttributesForm(options, true))
        {
            form.Show();
            Edit(form, "Fade in/out").Checked = false;
            Button(form, "OK").PerformClick();
            Assert.False(options.FadeInOut);
        }
    }

    static CustomCommand PasteCommand()
    {
        return ExtensionLoader.LoadCommands(typeof(ExtensionMain).Assembly, StartTests.Host).OfType<DockCommand>().Single(command => command.ImageIndex == ImageIndex.PasteAttributes);
    }

    static void AnswerDialog(System.Action<Form> answer)
    {
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            Form form = Application.OpenForms.OfType<PasteEventAttributesForm>().FirstOrDefault();
            if (form == null || !form.Visible) return;
            timer.Dispose();
            answer(form);
        };
        timer.Start();
    }

    static CheckEdit Edit(Control form, string text)
    {
        return form.Controls.OfType<CheckEdit>().Single(edit => edit.Text == text);
    }

    static SimpleButton Button(Control form, string text)
    {
        return form.Controls.OfType<SimpleButton>().Single(button => button.Text == text);
    }
}
