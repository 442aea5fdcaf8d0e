using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlertPresets;
using App.Extension;
using App.Images;
using Brivevia.Commands;
using Brivevia.Edit;
using Brivevia.PasteAttributes;
using CurveDialogs;
using CurveSelectorDialogs;
using DevExpress.XtraEditors;
using ScriptPortal.Vegas;
using SymmetricTuples;
using VegasHost;
using Xunit;

/// <summary>
/// The event tools of the View menu: the paste attributes dialog; the curve and fade-pair pickers.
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
            // The options are shared by the whole process: leave them as found.
            options.Effects = options.Velocity = true;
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

    [Fact]
    public void FadePairPickerPicksThePairDoubleClicked()
    {
        using (CurveSelectorForm form = new CurveSelectorForm(CurveType.Fast, CurveType.Slow))
        {
            form.Show();
            Assert.Equal(CurveType.Fast, form.FadeInType);
            PictureEdit picture = form.Controls.OfType<PictureEdit>().Single(p => ((CurvePair<CurveType>)p.Properties.Tag).First == CurveType.Smooth && ((CurvePair<CurveType>)p.Properties.Tag).Second == CurveType.Sharp);
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(picture, new object[] { EventArgs.Empty });
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(CurveType.Smooth, form.FadeInType);
            Assert.Equal(CurveType.Sharp, form.FadeOutType);
        }
    }

    [Fact]
    public void CurvePickerHidesTheNoCurveOptionUnlessAskedFor()
    {
        using (CurveForm with = new CurveForm(CurveType.Slow, false, true))
        using (CurveForm without = new CurveForm(CurveType.Slow, true, false))
        {
            with.Show();
            without.Show();
            Assert.Equal(CurveType.Slow, without.CurveType);
            Assert.Equal(6, with.Controls.OfType<PictureEdit>().Count(p => p.Visible));
            Assert.Equal(5, without.Controls.OfType<PictureEdit>().Count(p => p.Visible));
            Assert.Equal(with.Width - 36, without.Width);
        }
    }

    // Fast rises early, Slow late, Smooth and Sharp meet Linear half way; all run from 0 to 1.
    [Theory]
    [InlineData(CurveType.Fast, 0.75)]
    [InlineData(CurveType.Slow, 0.25)]
    [InlineData(CurveType.Linear, 0.5)]
    [InlineData(CurveType.Smooth, 0.5)]
    [InlineData(CurveType.Sharp, 0.5)]
    public void CurveLevelsRunFromSilenceToFullLevel(CurveType type, double half)
    {
        Assert.Equal(0, AlertPresetHelpers.CurveLevel(type, 0), 6);
        Assert.Equal(half, AlertPresetHelpers.CurveLevel(type, 0.5), 6);
        Assert.Equal(1, AlertPresetHelpers.CurveLevel(type, 1), 6);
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
