using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.DvdExport;
using App.Extension;
using Brivevia.DVD;
using Brivevia.QuickRender;
using DevExpress.XtraEditors;
using QuickRenderUi;
using ScriptPortal.Vegas;
using VegasHost;
using Xunit;

/// <summary>
/// The render tools (issue 21): quick render through its View command.
/// </summary>
public class RenderToolsTests
{
    [Fact]
    public void QuickRenderRendersSelectedEventsAndAddsThemAsTakes()
    {
        string folder = Path.Combine(Path.GetTempPath(), "qr" + Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        string project = Path.Combine(folder, "p.xml");
        File.WriteAllText(project, "<Project><Track Type=\"Video\" Name=\"V\"><Event Start=\"0\" Length=\"2000\" Media=\"" + folder + "/a.avi\" Selected=\"true\"/>"
            + "<Event Start=\"3000\" Length=\"1000\" Media=\"" + folder + "/b.avi\"/></Track>"
            + "<Renderer Name=\"R21\" Extension=\".mp4\" ClassID=\"00000000-0000-0000-0000-000001039894\"><Template Name=\"T\" Guid=\"00000000-0000-0000-0000-000001040398\"/></Renderer></Project>");
        StartTests.Host.OpenProject(project);
        QuickRenderOptions options = ExtensionMain.GetOptions<QuickRenderOptions>();
        VegasAPI.PlugInPreset template = options.RenderTemplate;
        QuickRenderPostAction afterRender = options.AfterRender;
        options.RenderTemplate = null;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            Form form = Application.OpenForms.OfType<QuickRenderForm>().FirstOrDefault();
            if (form == null || !form.Visible) return;
            timer.Dispose();
            Controls(form).OfType<CheckEdit>().Single(edit => edit.Text == "Add takes").Checked = true;
            Controls(form).OfType<SimpleButton>().Single(button => button.Text == "Render").PerformClick();
        };
        timer.Start();
        StartTests.Command<QuickRenderForm>().InvokeCommand();
        options.RenderTemplate = template;
        options.AfterRender = afterRender;
        options.SaveToOwner();

        TrackEvent rendered = VegasState.Project.Tracks[0].Events[0];
        Assert.Equal(2, rendered.Takes.Count);
        Assert.True(File.Exists(rendered.ActiveTake.Media.FilePath));
        Assert.Equal(".mp4", Path.GetExtension(rendered.ActiveTake.Media.FilePath));
        Assert.Single(VegasState.Project.Tracks[0].Events[1].Takes);
    }

    [Fact]
    public void InstantDvdRendersTheTimelineAndHasTheBurningProgramBuildAndBurnTheImage()
    {
        string folder = Path.Combine(Path.GetTempPath(), "dvd" + Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        string project = Path.Combine(folder, "show.xml"), burner = Path.Combine(folder, "burner.sh");
        File.WriteAllText(project, "<Project><Track Type=\"Video\" Name=\"V\"><Event Start=\"0\" Length=\"3000\" Media=\"" + folder + "/a.avi\"/></Track><Marker Position=\"1000\" Label=\"c\"/>"
            + "<Renderer Name=\"D21\" Extension=\".mpg\" ClassID=\"00000000-0000-0000-0000-000001039822\"><Template Name=\"PAL 4:3\"/></Renderer></Project>");
        File.WriteAllText(burner, "#!/bin/sh\necho \"$@\" >> " + folder + "/log\nwhile [ $# -gt 0 ]; do [ \"$1\" = /DEST ] && echo image > \"$2\"; shift; done\n");
        System.Diagnostics.Process.Start("chmod", "+x " + burner).WaitForExit();
        StartTests.Host.OpenProject(project);
        InstantDVDOptions options = ExtensionMain.GetOptions<InstantDVDOptions>();
        InstantDVDOptions saved = new InstantDVDOptions { OutputFolder = options.OutputFolder, OutputType = options.OutputType, Format = options.Format, BurnDisk = options.BurnDisk, ImgBurn = options.ImgBurn };
        options.OutputFolder = folder;
        options.OutputType = OutputType.ISO;
        options.Format = DVDFormat.PALStandard;
        options.BurnDisk = true;
        options.ImgBurn = burner;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            Form form = Application.OpenForms.OfType<DvdExportForm>().FirstOrDefault();
            if (form == null || !form.Visible) return;
            timer.Dispose();
            Controls(form).OfType<SimpleButton>().Single(button => button.Text == "Create").PerformClick();
        };
        timer.Start();
        StartTests.Command<DvdExportForm>().InvokeCommand();
        options.OutputFolder = saved.OutputFolder;
        options.OutputType = saved.OutputType;
        options.Format = saved.Format;
        options.BurnDisk = saved.BurnDisk;
        options.ImgBurn = saved.ImgBurn;
        options.SaveToOwner();

        Assert.True(File.Exists(Path.Combine(folder, "show.iso")));
        Assert.False(Directory.Exists(Path.Combine(folder, "show.work")));
        string[] log = File.ReadAllLines(Path.Combine(folder, "log"));
        Assert.StartsWith("/MODE BUILD /SRC " + folder + "/show.work/DVD /DEST " + folder + "/show.iso", log[0]);
        Assert.StartsWith("/MODE WRITE /SRC " + folder + "/show.iso", log[1]);
    }

    static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
    {
        return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
    }
}
