using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Extension;
using App.Images;
using Brivevia.Commands;
using Brivevia.Transcoder;
using RenderJobDialogs;
using RenderJobsUi;
using ScriptPortal.Vegas;
using VegasHost;
using Xunit;

/// <summary>
/// The job dialog as the render queue opens it: files dropped on the queue become one job per
/// source and picked render template with the video template edited for it, and editing a job writes the dialog's values back.
/// </summary>
[Collection("Render queue files")]
public class RenderJobDialogTests
{
    [Fact]
    public void DroppedFilesBecomeOneJobPerSourceAndAnEditIsSaved()
    {
        Vegas host = StartTests.Host;
        Renderer mp4 = new Renderer("MP4 " + Guid.NewGuid());
        mp4.Templates.Add(new RenderTemplate(mp4, "HD"));
        host.Renderers.Add(mp4);
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(folder);
        string[] files = { Path.Combine(folder, "a.avi"), Path.Combine(folder, "b.avi") };
        foreach (string file in files) File.WriteAllText(file, string.Empty);
        File.Delete(RenderJobsForm.jobsFilePath);
        ExtensionLoader.LoadCommands(typeof(ExtensionMain).Assembly, host).OfType<DockCommand>().Single(c => c.ImageIndex == ImageIndex.RenderQueue).InvokeCommand();
        DockWindow window = Application.OpenForms.OfType<DockWindow>().Last();
        TreeView list = window.View.Controls.OfType<RenderJobsForm>().Single().Controls.OfType<TreeView>().Single();

        RenderQueueTests.InDialog(delegate(RenderJobDialog dialog)
        {
            // The render template browser gives the outputs.
            RenderQueueTests.InDialog(delegate(PresetDialogs.PresetBrowserForm browser)
            {
                TreeView templates = (TreeView)Named(browser, "treeList");
                templates.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Single(n => n.Text == mp4.Name + " - HD").Checked = true;
                browser.AcceptButton.PerformClick();
            });
            Click(Named(dialog, "dropDownButton1"));
            // The video template editor makes the job's template.
            RenderQueueTests.InDialog(delegate(TemplateUi.VideoTemplateForm form)
            {
                ((NumericUpDown)Named(form, "spin_Width")).Value = 1280;
                Named(form, "combo_Framing").Text = "25";
                Named(form, "combo_AudioOutput").Text = "1";
                form.AcceptButton.PerformClick();
            });
            Click(Named(dialog, "addVideoFxTemplateButton"));
            RenderQueueTests.Item(dialog, "OK").PerformClick();
        });
        DataObject drop = new DataObject(DataFormats.FileDrop, files);
        typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { new DragEventArgs(drop, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });

        List<RenderJob> jobs = Xml.XmlHelper.FromXmlFile<RenderJobs>(RenderJobsForm.jobsFilePath);
        Assert.Equal(files, jobs.Select(j => j.FirstSource.FilePath));
        Assert.All(jobs, j => Assert.Equal(mp4.Name + "/HD", j.Renderer + "/" + j.Template));
        Assert.All(jobs, j => Assert.Equal(1280, j.VideoTemplate.Width));

        list.SelectedNode = list.Nodes[1];
        RenderQueueTests.InDialog(delegate(RenderJobDialog dialog)
        {
            Named(dialog, "sTxtDescriptionOut").Text = "second";
            // The source properties edit the job's defaults for its sources.
            RenderQueueTests.InDialog(delegate(Brivevia.Dialogs.SourcePropertiesDialog properties)
            {
                ((ComboBox)Named(properties, "cmbFlipping")).SelectedItem = VegasAPI.FlipMode.Horizontal;
                properties.AcceptButton.PerformClick();
            });
            Click(Named(dialog, "btnSourceProperties"));
            // A source's own properties: its composite mode.
            TreeView sources = (TreeView)Named(dialog, "grfileTree");
            sources.SelectedNode = sources.Nodes[0];
            RenderQueueTests.InDialog(delegate(Brivevia.Dialogs.SourcePropertiesDialog properties)
            {
                ((CheckBox)Named(properties, "chkOverrideSourceProperties")).Checked = true;
                ((ComboBox)Named(properties, "cmbCompositeMode")).SelectedItem = VegasAPI.VideoCompositeMode.Add;
                properties.AcceptButton.PerformClick();
            });
            RenderQueueTests.Item(dialog, "Properties").PerformClick();
            RenderQueueTests.Item(dialog, "OK").PerformClick();
        });
        RenderQueueTests.Item(window, "Properties").PerformClick();
        RenderJobs saved = Xml.XmlHelper.FromXmlFile<RenderJobs>(RenderJobsForm.jobsFilePath);
        RenderJob edited = saved[1];
        Assert.Equal("second", edited.Description);
        Assert.Equal(VegasAPI.FlipMode.Horizontal, edited.DefaultSourceProperties.Flip);
        // The other job of the same Add keeps its own source properties.
        Assert.Equal(VegasAPI.FlipMode.None, saved[0].DefaultSourceProperties.Flip);
        Assert.Equal(VegasAPI.VideoCompositeMode.Add, edited.FirstSource.Properties.CompositeMode);
        window.Close();
    }

    [Fact]
    public void AnUncheckedSourceInheritsTheJobDefaultsAgain()
    {
        Assert.NotNull(StartTests.Host);
        Source source = new Source { Type = SourceType.Media, FilePath = "a.avi", Properties = new SourceProperties() };
        using (Brivevia.Dialogs.SourcePropertiesDialog dialog = new Brivevia.Dialogs.SourcePropertiesDialog(null, source, RenderJobDialog.DestinationMode.WholeProject))
        {
            CheckBox own = (CheckBox)Named(dialog, "chkOverrideSourceProperties");
            Assert.True(own.Checked);
            Assert.DoesNotContain(VegasAPI.VideoCompositeMode.Custom, ((ComboBox)Named(dialog, "cmbCompositeMode")).Items.Cast<object>());
            own.Checked = false;
            Assert.False(Named(dialog, "tabSource").Enabled);
            Assert.Null(source.Properties);
        }
    }

    /// <summary>
    /// Clicks a button of a tab page, with its page shown.
    /// </summary>
    static void Click(Control button)
    {
        ((TabControl)button.Parent.Parent).SelectedTab = (TabPage)button.Parent;
        ((Button)button).PerformClick();
    }

    internal static Control Named(Control root, string name)
    {
        return root.Controls.Find(name, true).Single();
    }
}
