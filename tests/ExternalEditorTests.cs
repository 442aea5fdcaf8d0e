using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using App.Extension;
using App.ExternalEditors;
using App.ExternalEditors2;
using Brivevia.Tools;
using DevExpress.XtraBars;
using Xunit;
using System.IO;
using System.Linq;
using ScriptPortal.Vegas;

/// <summary>
/// Managing the external editors and the choice made after an external edit.
/// </summary>
[Collection("Options in the registry")]
public class ExternalEditorTests
{
    static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    static void Click(object owner, string handler)
    {
        owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { owner, System.EventArgs.Empty });
    }

    [Fact]
    public void PredefinedEditorIsAddedAndSavedOnOk()
    {
        var options = new ExternalEditorsOptions();
        var predefined = new List<ExternalEditor> { new ExternalEditor("Sound editor edt", "/usr/bin/edt", ".wav;.mp3", false) };
        using (var form = new ExternalEditorsForm(null, options, predefined))
        {
            Assert.False(Field<DevExpress.XtraEditors.SimpleButton>(form, "cmdOK").Enabled);
            var menu = Field<PopupMenu>(form, "mnuPredefined");
            menu.Items[0].PerformClick();
            Field<CheckBox>(form, "radCopyOutput").Checked = true;
            Click(form, "cmdOK_Click");

            Assert.Equal(DialogResult.OK, form.DialogResult);
        }
        var saved = Assert.Single(options.ExternalEditors);
        Assert.Equal("/usr/bin/edt", saved.Path);
        Assert.NotSame(predefined[0], saved);
        Assert.Equal(CopyOutput.MediaFolder, options.CopyOutput);
    }

    [Fact]
    public void ChooserOffersEachEditorAndOpenWithAndKeepsTheClickedOne()
    {
        Assert.NotNull(StartTests.Host);
        var editors = new List<ExternalEditor> { new ExternalEditor("Shell edt", "/bin/sh", "wav", false), new ExternalEditor("", "/bin/ls", "wav", true) };
        using (var form = new App.EditorChooser.EditorListForm("/tmp/editors.wav", editors))
        {
            var buttons = new List<Button>();
            foreach (Control control in form.Controls)
                if (control is Button) buttons.Add((Button)control);
            Assert.Equal(3, buttons.Count);
            Assert.Equal("ls", buttons[1].Text);
            Assert.Null(form.yjf);
            form.GetType().GetMethod("OnEditorClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { buttons[1], System.EventArgs.Empty });
            Assert.Same(editors[1], form.yjf);
        }
    }

    [Fact]
    public void AffectedEventTurnsATakeActionIntoNewTrackAndTheChoiceIsKept()
    {
        var options = ExtensionMain.GetOptions<ExternalEditorsOptions>();
        options.AfterAction = ExternalEditorAfterAction.SingleTake;
        using (var form = new ExternalEditorForm("/tmp/editors/clip.wav", true))
        {
            Assert.True(Field<CheckBox>(form, "newTrackCheck").Checked);
            Assert.Equal("/tmp/editors/clip.wav", form.FileName);
            Field<CheckBox>(form, "newTrackCheck").Checked = false;
            Field<CheckBox>(form, "projectMediaCheck").Checked = true;
            Click(form, "closeButton_Click");
        }
        Assert.Equal(ExternalEditorAfterAction.ProjectMedia, ExtensionMain.GetOptions<ExternalEditorsOptions>().AfterAction);
    }

    static ExternalEditors.ExternalEditorMenu Module(out List<CustomCommand> commands)
    {
        var module = ExtensionMain.CreateModules().OfType<ExternalEditors.ExternalEditorMenu>().Single();
        commands = ((CustomCommand)module.GetItems().Cast<object>().Single()).Children.ToList();
        return module;
    }

    internal static string OpenProjectWithSelectedEvent(string extension)
    {
        string folder = Path.Combine(Path.GetTempPath(), "edt" + Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        string media = Path.Combine(folder, "clip" + extension);
        File.WriteAllText(media, "edt");
        File.WriteAllText(Path.Combine(folder, "p.xml"), "<Project><Track Type=\"Audio\" Name=\"A\"><Event Start=\"1000\" Length=\"2000\" Media=\"" + media + "\" Selected=\"true\"/></Track></Project>");
        StartTests.Host.OpenProject(Path.Combine(folder, "p.xml"));
        return media;
    }

    [Fact]
    public void EditCommandLaunchesTheOneEditorOfTheSelectedEventsFileType()
    {
        Assert.NotNull(StartTests.Host);
        string media = OpenProjectWithSelectedEvent(".edt");
        var options = ExtensionMain.GetOptions<ExternalEditorsOptions>();
        options.ExternalEditors.Clear();
        options.ExternalEditors.Add(new ExternalEditor("Other edt", "/bin/false", "wav", false));
        options.ExternalEditors.Add(new ExternalEditor("True edt", "/bin/true", " .edt; mp3", false));
        List<CustomCommand> commands;
        var module = Module(out commands);

        commands[0].InvokeCommand();

        Assert.Equal(media, Field<string>(module, "editedFilePath"));
        Assert.True(Field<bool>(module, "editing"));
    }

    [Fact]
    public void MediaInfoTextGoesToAFileThatTheTextGeneratorTurnsIntoTextEvents()
    {
        Assert.NotNull(StartTests.Host);
        OpenProjectWithSelectedEvent(".edt");
        TextGeneratorTests.AddGenerators();
        List<CustomCommand> commands;
        Module(out commands);
        commands[4].InvokeCommand();
        var form = Application.OpenForms.OfType<App.ProjectSettings.ProjectSettingsForm>().Single();
        Field<DevExpress.XtraEditors.MemoEdit>(form, "memoEdit1").Text = "{0}|{2}";
        Field<CheckBox>(form, "chkTimeline").Checked = true;
        Field<CheckBox>(form, "chkSaved").Checked = true;
        string file = null;
        var timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            var dialog = Application.OpenForms.OfType<TextGenerators.TextGeneratorDialog>().FirstOrDefault();
            if (dialog == null || !dialog.Visible) return;
            timer.Dispose();
            file = Field<DevExpress.XtraEditors.TextEdit>(dialog, "fileNameEdit").Text;
            Click(dialog, "OnGenerate");
        };
        timer.Start();

        Click(form, "btnOk_Click");

        Assert.Equal(new[] { "clip.edt|edt" }, File.ReadAllLines(file));
        TrackEvent textEvent = StartTests.Host.Project.Tracks.Last().Events.Single();
        Assert.Equal("clip.edt|edt", textEvent.Name);
        Assert.True(textEvent.ActiveTake.Media.IsGenerated());
    }

    [Fact]
    public void SeveralMatchingEditorsOpenTheChooserAndNoneTheEditorsList()
    {
        Assert.NotNull(StartTests.Host);
        OpenProjectWithSelectedEvent(".edt");
        var options = ExtensionMain.GetOptions<ExternalEditorsOptions>();
        options.ExternalEditors.Clear();
        options.ExternalEditors.Add(new ExternalEditor("One edt", "/bin/true", "edt", false));
        options.ExternalEditors.Add(new ExternalEditor("Two edt", "/bin/true", "*;edt", false));
        List<CustomCommand> commands;
        var module = Module(out commands);
        var shown = new List<Form>();
        var timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                if (form.Modal && form.Visible && !shown.Contains(form))
                {
                    shown.Add(form);
                    form.DialogResult = DialogResult.Cancel;
                }
        };
        timer.Start();

        commands[0].InvokeCommand();
        options.ExternalEditors.RemoveAt(0);
        options.ExternalEditors[0].FileExtensions = "wav";
        commands[0].InvokeCommand();
        timer.Dispose();

        Assert.IsType<App.EditorChooser.EditorListForm>(shown[0]);
        Assert.IsType<ExternalEditorsForm>(shown[1]);
        Assert.Null(Field<string>(module, "editedFilePath"));
    }

    [Fact]
    public void FileMenuTellsWhenNoEventIsSelectedAndHookToggleIsKept()
    {
        Assert.NotNull(StartTests.Host);
        StartTests.Host.Project.Tracks.Clear();
        List<CustomCommand> commands;
        var module = Module(out commands);
        var messages = new List<string>();
        App.Dialogs.Handlers.DialogHandler handler = delegate(Dialogs.MessageBoxArgs e) { messages.Add(e.Text); return DialogResult.OK; };
        Events.DisplayEvents.OnShow += handler;
        try
        {
            commands[2].InvokeCommand();
        }
        finally
        {
            Events.DisplayEvents.OnShow -= handler;
        }
        Assert.Single(messages);

        bool before = ExtensionMain.Settings.Get(du.StringTable.abau(), false);
        commands[5].InvokeCommand();
        commands[5].RaiseMenuPopup();
        Assert.Equal(!before, commands[5].Checked);
        commands[5].InvokeCommand();
        Assert.Equal(before, ExtensionMain.Settings.Get(du.StringTable.abau(), false));
    }

    [Fact]
    public void MediaInfoDatesAreUtcWithTheSignedOffset()
    {
        Assert.NotNull(StartTests.Host);
        string media = OpenProjectWithSelectedEvent(".edt");
        System.DateTime utc = File.GetLastWriteTimeUtc(media);
        using (var form = new App.ProjectSettings.ProjectSettingsForm())
        {
            Field<DevExpress.XtraEditors.MemoEdit>(form, "memoEdit1").Text = "{1:yyyy-MM-dd HH:mm}";
            Field<CheckBox>(form, "checkEdit3").Checked = true;
            Field<ComboBox>(form, "cmbOffsetSign").SelectedIndex = 1;
            Field<DevExpress.XtraEditors.TimeSpanEdit>(form, "teOffset").EditValue = System.TimeSpan.FromHours(2);
            Assert.Equal(utc.AddHours(-2).ToString("yyyy-MM-dd HH:mm"), form.BuildText().Trim());
        }
    }

    [Fact]
    public void FirstEditSeedsThePredefinedEditorsButNotTheGeneratedOne()
    {
        Assert.NotNull(StartTests.Host);
        StartTests.Host.Project.Tracks.Clear();
        var options = ExtensionMain.GetOptions<ExternalEditorsOptions>();
        options.ExternalEditors.Clear();
        List<CustomCommand> commands;
        Module(out commands);
        Form shown = null;
        var timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            Form open = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal && form.Visible);
            if (open == null) return;
            shown = open;
            open.DialogResult = DialogResult.Cancel;
        };
        timer.Start();

        commands[0].InvokeCommand();
        timer.Dispose();

        Assert.IsType<ExternalEditorsForm>(shown);
        Assert.Equal(2, options.ExternalEditors.Count);
        Assert.All(options.ExternalEditors, editor => Assert.False(editor.IconGenerated));
    }

    [Fact]
    public void BackInTheHostAfterEditingACopyTheChosenNewTrackGetsTheEditedFile()
    {
        Assert.NotNull(StartTests.Host);
        OpenProjectWithSelectedEvent(".edt");
        var options = ExtensionMain.GetOptions<ExternalEditorsOptions>();
        options.ExternalEditors.Clear();
        options.ExternalEditors.Add(new ExternalEditor("Copy edt", "/bin/true", "edt", true));
        options.CopyOutput = CopyOutput.MediaFolder;
        ExtensionMain.Settings.Set(du.StringTable.abau(), false);
        List<CustomCommand> commands;
        var module = Module(out commands);
        commands[5].InvokeCommand();
        commands[0].InvokeCommand();
        string copy = Field<string>(module, "editedFilePath");
        var timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            var form = Application.OpenForms.OfType<ExternalEditorForm>().FirstOrDefault(f => f.Visible);
            if (form == null) return;
            timer.Dispose();
            Field<CheckBox>(form, "doNothingCheck").Checked = false;
            Field<CheckBox>(form, "newTakeCheck").Checked = false;
            Field<CheckBox>(form, "newTrackCheck").Checked = true;
            Field<DevExpress.XtraEditors.SimpleButton>(form, "closeButton").PerformClick();
        };
        timer.Start();

        var hook = Field<System.Windows.Forms.NativeWindow>(module, "windowHook");
        var message = Message.Create(hook.Handle, 0x1C, new System.IntPtr(1), System.IntPtr.Zero);
        typeof(NativeWindow).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(hook, new object[] { message });
        commands[5].InvokeCommand();

        Assert.True(File.Exists(copy));
        TrackEvent edited = StartTests.Host.Project.Tracks.Last().Events.Single();
        Assert.Equal(copy, edited.ActiveTake.Media.FilePath);
        Assert.Equal(Timecode.FromSeconds(1), edited.Start);
    }

    [Fact]
    public void BadTemplateShowsTheErrorAndWritesNoFileAndTheNextOkTakesTheCurrentOffset()
    {
        Assert.NotNull(StartTests.Host);
        string media = OpenProjectWithSelectedEvent(".edt");
        Form error = null;
        var timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            error = Application.OpenForms.OfType<ErrorDialogs.ErrorForm>().FirstOrDefault(f => f.Visible);
            if (error == null) return;
            timer.Dispose();
            error.Close();
        };
        timer.Start();
        using (var form = new App.ProjectSettings.ProjectSettingsForm())
        {
            Field<DevExpress.XtraEditors.MemoEdit>(form, "memoEdit1").Text = "{9}";
            Field<CheckBox>(form, "chkSaved").Checked = true;
            Click(form, "btnOk_Click");
            Assert.NotNull(error);
            Assert.False(form.yjp);
            Assert.Null(form.yjq);

            Field<DevExpress.XtraEditors.MemoEdit>(form, "memoEdit1").Text = "{1:yyyy-MM-dd HH:mm}";
            Field<CheckBox>(form, "checkEdit3").Checked = true;
            Field<ComboBox>(form, "cmbOffsetSign").SelectedIndex = 0;
            Field<DevExpress.XtraEditors.TimeSpanEdit>(form, "teOffset").EditValue = System.TimeSpan.FromHours(2);
            Click(form, "btnOk_Click");
            Assert.Equal(File.GetLastWriteTimeUtc(media).AddHours(2).ToString("yyyy-MM-dd HH:mm"), Field<DevExpress.XtraEditors.MemoEdit>(form, "memoEdit2").Text.Trim());
        }
    }
}
