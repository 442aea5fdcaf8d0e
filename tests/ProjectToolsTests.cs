using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Extension;
using DevExpress.XtraEditors;
using NotesDialogs;
using Xunit;

/// <summary>
/// The project tools of the View menu: the notes dialog shows the saved user comment.
/// </summary>
[Collection("Host project")]
public class ProjectToolsTests
{
    static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    }

    static string NotesText(string comment)
    {
        ExtensionMain.Settings.Set(du.StringTable.UserCommentOptionKey(), comment);
        string text = null;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            NotesDialog dialog = Application.OpenForms.OfType<NotesDialog>().FirstOrDefault();
            if (dialog == null) return;
            timer.Stop();
            text = Field<MemoEdit>(dialog, "memo").Text;
            dialog.Close();
        };
        timer.Start();
        StartTests.Command<NotesDialog>().InvokeCommand();
        ExtensionMain.Settings.Remove(du.StringTable.UserCommentOptionKey());
        return text;
    }

    [Fact]
    public void NotesShowTheSavedComment()
    {
        Assert.Equal("check the titles", NotesText("check the titles"));
    }

    [Fact]
    public void NotesSkipABlankComment()
    {
        Assert.Equal("", NotesText("  "));
    }
}
