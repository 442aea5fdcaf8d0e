using System.Collections.Generic;
using App.Extension;
using Brivevia.Timeline.Bookmarks;
using Messaging;
using ScriptPortal.Vegas;
using VegasHost;
using Xunit;

/// <summary>
/// Bookmarks kept in the project, and the DIALOG script start that snapshots them.
/// </summary>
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
}
