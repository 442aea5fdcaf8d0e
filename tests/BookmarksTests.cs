using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using App.Extension;
using BookmarksDialog;
using DevExpress.XtraEditors;
using Brivevia.Timeline.Bookmarks;
using Messaging;
using ScriptPortal.Vegas;
using VegasHost;
using Xunit;

/// <summary>
/// Bookmarks kept in the project, and the DIALOG script start that snapshots them.
/// </summary>
[Collection("Host project")]
public class BookmarksTests
{
    [Fact]
    public void DialogScriptQueuesASnapshotAtEachBookmarkNotAtZeroAndRestoresTheSettings()
    {
        Vegas host = StartTests.Host;
        List<object> queued = new List<object>();
        ExtensionMain.Messenger.Subscribe(delegate(string channel, string message, object attachment)
        {
            if (message == Messages.FM_ADD_RENDER_ITEM.ToString())
                queued.Add(attachment);
            return true;
        }, new[] { MessagesDomains.D_RENDER_QUEUE });
        // Without a format nothing is saved.
        ExtensionLoader.RunScript(typeof(ExtensionMain).Assembly, host, "DIALOG");
        ProjectBookmarks bookmarks = ProjectBookmarks.Load(true);
        bookmarks.Clear();
        bookmarks.Add(new Bookmark("start", BookmarkColor.Red, new Timecode()));
        bookmarks.Add(new Bookmark("two", BookmarkColor.Blue, Timecode.FromSeconds(2)));
        bookmarks.Save();
        ExtensionLoader.RunScript(typeof(ExtensionMain).Assembly, host, "DIALOG");
        Assert.Empty(queued);

        VideoRenderQuality before = host.SnapshotPreviewQuality;
        ExtensionLoader.RunScript(typeof(ExtensionMain).Assembly, host, "DIALOG", "format=Good");
        Assert.Equal(new object[] { Timecode.FromSeconds(2).Nanos }, queued);
        Assert.Equal(before, host.SnapshotPreviewQuality);
    }

    [Fact]
    public void PanelAddsABookmarkAtTheCursorSavesItWithTheProjectAndGoesToIt()
    {
        Vegas host = StartTests.Host;
        List<CustomCommand> commands = ExtensionLoader.LoadCommands(typeof(ExtensionMain).Assembly, host);
        ProjectBookmarks.Load(true).Save();
        commands.Single(command => command.MenuItemName == du.StringTable.MediaModuleName()).InvokeCommand();
        Control window = Application.OpenForms.OfType<DockWindow>().Last().View;
        host.Transport.CursorPosition = Timecode.FromSeconds(3);

        Click(window, "Add");
        Click(window, "Save");
        host.Transport.CursorPosition = new Timecode();
        Click(window, "Go to");

        Bookmark saved = ProjectBookmarks.Load(false).Single(bookmark => bookmark.Position == Timecode.FromSeconds(3));
        Assert.Equal(ExtensionMain.GetOptions<BookmarksOptions>().DefaultColor, saved.Color);
        Assert.Equal(Timecode.FromSeconds(3), host.Transport.CursorPosition);
        window.FindForm().Close();
    }

    [Fact]
    public void OptionsOkWritesTheOptionsWithTheShippedDefaultName()
    {
        BookmarksOptions options = new BookmarksOptions();
        string shipped = options.DefaultName;
        using (BookmarkOptionsDialog dialog = new BookmarkOptionsDialog(options))
        {
            dialog.Show();
            dialog.Controls.OfType<ImageComboBoxEdit>().Single().EditValue = BookmarkColor.Blue;
            dialog.DialogResult = DialogResult.OK;
            dialog.Close();
            Assert.False(dialog.Visible);
            Assert.Equal(shipped, options.DefaultName);
            Assert.Equal(BookmarkColor.Blue, options.DefaultColor);
        }
    }

    static void Click(Control root, string text)
    {
        root.Controls.OfType<Control>().SelectMany(Bars).SelectMany(bar => bar.Items.OfType<ToolStripItem>()).First(item => item.Text == text).PerformClick();
    }

    static IEnumerable<ToolStrip> Bars(Control control)
    {
        if (control is ToolStrip)
            yield return (ToolStrip)control;
        foreach (Control child in control.Controls)
            foreach (ToolStrip bar in Bars(child))
                yield return bar;
    }
}
