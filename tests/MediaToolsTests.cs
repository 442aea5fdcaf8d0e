using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MediaBrowsing;
using ScriptPortal.Vegas;
using Xunit;

/// <summary>
/// The media tools of the View menu: the relink browser lists the project's media files.
/// </summary>
[Collection("Host project")]
public class MediaToolsTests
{
    [Fact]
    public void RelinkBrowserListsTheProjectsMediaFiles()
    {
        Vegas host = StartTests.Host;
        host.NewProject();
        host.Project.MediaPool.Add(new Media("/tmp/i20-media/clip one.mp4"));
        host.Project.MediaPool.Add(new Media("/tmp/i20-media/voice.wav"));
        List<string> rows = null;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            MediaBrowserDialog dialog = Application.OpenForms.OfType<MediaBrowserDialog>().FirstOrDefault();
            if (dialog == null) return;
            timer.Stop();
            TreeView tree = dialog.Controls.OfType<TreeView>().Single();
            rows = tree.Nodes.Cast<TreeNode>().Select(node => node.Text).ToList();
            dialog.Close();
        };
        timer.Start();

        StartTests.Command<MediaBrowserDialog>().InvokeCommand();

        Assert.Equal(new[] { "clip one.mp4", "voice.wav" }, rows);
    }
}
