using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.CoreModule;
using App.Extension;
using App.Math.Constants;
using Brivevia.Edit;
using Brivevia.PanCrop.EffectDialogs;
using Brivevia.PanCrop.OptionsDialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using PopupPickers;
using ScriptPortal.Vegas;
using VegasAPI;
using Xunit;

/// <summary>
/// The pan/crop tools window of the View menu on the host's current project: Apply sets the
/// selected video events' pan/crop keyframes from the open page; Save effect names the first
/// selected event's pan/crop in the save dialog and keeps it in the options, where the custom
/// effects page applies it to other events and removes it.
/// </summary>
public class PanCropTests
{
    [Fact]
    public void ApplyPutsThePictureInPictureOnTheSelectedEventsOnly()
    {
        VideoEvent[] events = AddTrack(true, false);
        PanCropOptionsForm form = OpenWindow();
        Find<ComboBoxEdit>(form, "comboBoxEditPiPFlip").EditValue = FlipMode.Horizontal;
        Find<PopupPickerPanel>(form, "popupPickerPanel").Position = ContentAlignment.TopRight;
        Find<XtraTabControl>(form, "xtraTabControl").SelectedIndex = 0;
        Find<SimpleButton>(form, "simpleButtonApply").PerformClick();

        // A 1280x720 source at 50% is a 2560x1440 box whose right edge is the source's, flipped.
        VideoMotionKeyframe keyframe = events[0].VideoMotion.Keyframes.Single();
        Assert.Equal(new[] { 1280f, 0f, -1280f, 1440f }, new[] { keyframe.TopLeft.X, keyframe.TopLeft.Y, keyframe.TopRight.X, keyframe.BottomRight.Y });
        Assert.Equal(1920, AngleConstants.GetWidth(events[1].VideoMotion.Keyframes.Single()), 1);

        // Pan and zoom: from the whole frame to 10% closer in the top-left corner at the end.
        Find<Layout.DirectionPicker>(form, "directionPicker").Direction = Brivevia.Controls.Directions.TopLeft;
        Find<XtraTabControl>(form, "xtraTabControl").SelectedIndex = 1;
        Find<SimpleButton>(form, "simpleButtonApply").PerformClick();
        VideoMotionKeyframe end = events[0].VideoMotion.Keyframes.Last();
        Assert.Equal(new[] { 0d, 2000d }, events[0].VideoMotion.Keyframes.Select(k => k.Position.ToMilliseconds()).ToArray());
        Assert.Equal(new[] { 0f, 0f, 1163.6f, 654.5f }, new[] { end.TopLeft.X, end.TopLeft.Y, (float)Math.Round(end.BottomRight.X, 1), (float)Math.Round(end.BottomRight.Y, 1) });

        // Zoom out alone, 30 degrees counter-clockwise on every event, 500 ms delay, fast: from
        // 10% in at the top-left and turned, held until the delay, then fast out to the whole,
        // straight frame.
        Find<CheckEdit>(form, "checkEdit2").Checked = false;
        Find<CheckEdit>(form, "checkEdit3").Checked = true;
        Find<TrackBarPanels.TrackBarPanel>(form, "trackBarPanel4").Value = 30;
        Find<TrackBarPanels.TrackBarPanel>(form, "trackBarPanel6").Value = 100;
        Find<CheckEdit>(form, "checkEdit7").Checked = false;
        Find<SpinEdit>(form, "spinEdit1").Value = 500;
        Find<ComboBoxEdit>(form, "comboBoxEdit2").EditValue = PanningSpeed.Fast;
        Find<SimpleButton>(form, "simpleButtonApply").PerformClick();
        List<VideoMotionKeyframe> keyframes = events[0].VideoMotion.Keyframes;
        Assert.Equal(new[] { 0d, 500d, 2000d }, keyframes.Select(k => k.Position.ToMilliseconds()).ToArray());
        Assert.Equal(new[] { -30d, -30d, 0d }, keyframes.Select(k => Math.Round(k.Rotation / AngleConstants.DegreesToRadians, 1)).ToArray());
        Assert.Equal(new[] { 1163.6, 1163.6, 1280d }, keyframes.Select(k => Math.Round(AngleConstants.GetWidth(k), 1)).ToArray());
        Assert.Equal(581.8f, keyframes[0].Center.X, 1);
        Assert.Equal(VideoKeyframeType.Fast, keyframes[1].Type);
    }

    [Fact]
    public void SavedEffectIsAppliedFromTheCustomEffectsPageAndRemoved()
    {
        VideoEvent[] events = AddTrack(true, false);
        VideoMotionKeyframe last = new VideoMotionKeyframe(Timecode.FromSeconds(2));
        events[0].VideoMotion.Keyframes.Add(last);
        last.RotateBy(Math.PI / 2);
        PanCropOptionsForm form = OpenWindow();
        string name = Guid.NewGuid().ToString();

        Timer fillDialog = new Timer { Interval = 50 };
        fillDialog.Tick += delegate
        {
            PanCropEffectForm dialog = Application.OpenForms.OfType<PanCropEffectForm>().FirstOrDefault();
            if (dialog == null || !dialog.Visible) return;
            fillDialog.Stop();
            Find<TextEdit>(dialog, "textEditName").Text = name;
            Find<MemoEdit>(dialog, "memoEditDescription").Text = "a quarter turn";
            Find<SimpleButton>(dialog, "buttonAdd").PerformClick();
        };
        fillDialog.Start();
        BarItem(form, "Save effect").PerformClick();
        PanCropCustomEffect saved = ExtensionMain.GetOptions<PanCropOptions>().CustomPanCropEffects.Single(effect => effect.Name == name);
        Assert.Equal("a quarter turn", saved.Description);
        Assert.Equal(new[] { 0f, 90f }, saved.Keyframes.Select(k => k.Angle).ToArray());

        events[0].Selected = false;
        events[1].Selected = true;
        TreeView tree = Find<TreeView>(form, "treeListCustomEffects");
        tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(node => node.Tag == saved);
        Find<XtraTabControl>(form, "xtraTabControl").SelectedIndex = 2;
        Find<SimpleButton>(form, "simpleButtonApply").PerformClick();
        // Stretched from the 2 s source to the 4 s event.
        Assert.Equal(new[] { 0d, 4000d }, events[1].VideoMotion.Keyframes.Select(k => k.Position.ToMilliseconds()).ToArray());
        Assert.Equal(90, events[1].VideoMotion.Keyframes[1].Rotation / AngleConstants.DegreesToRadians, 1);

        Find<SimpleButton>(form, "simpleButtonRemoveEffect").PerformClick();
        Assert.DoesNotContain(saved, ExtensionMain.GetOptions<PanCropOptions>().CustomPanCropEffects);
    }

    [Fact]
    public void SavedEffectIsReappliedScaledToTheSourceAndStretchedToTheLength()
    {
        VideoEvent source = NewEvent(2, 1280, 720);
        VideoMotionKeyframe last = new VideoMotionKeyframe(Timecode.FromSeconds(2));
        source.VideoMotion.Keyframes.Add(last);
        last.Bounds = new VideoMotionBounds(100, 50, 740, 50, 740, 410, 100, 410);
        last.Center = new VideoMotionVertex(420, 230);
        AngleConstants.SetFlip(last, FlipMode.Horizontal, false);
        last.RotateBy(Math.PI / 2);

        VideoEvent target = NewEvent(4, 1920, 1080);
        new PanCropCustomEffect(source, "Zoom", null).ApplyToEvent(target);
        // Saving leaves the source's keyframe as it was, flip included.
        Assert.Equal(90, last.Rotation / AngleConstants.DegreesToRadians, 1);
        last.RotateBy(-last.Rotation);
        Assert.Equal(FlipMode.Horizontal, AngleConstants.GetFlip(last));
        List<VideoMotionKeyframe> keyframes = target.VideoMotion.Keyframes;
        Assert.Equal(new[] { 0d, 4000d }, keyframes.Select(k => k.Position.ToMilliseconds()).ToArray());
        Assert.Equal(1920, AngleConstants.GetWidth(keyframes[0]), 1);
        VideoMotionKeyframe applied = keyframes[1];
        Assert.Equal(90, applied.Rotation / AngleConstants.DegreesToRadians, 1);
        Assert.Equal(630, applied.Center.X, 1);
        applied.RotateBy(-applied.Rotation);
        Assert.Equal(FlipMode.Horizontal, AngleConstants.GetFlip(applied));
        Assert.Equal(960, AngleConstants.GetWidth(applied), 1);
        Assert.Equal(540, AngleConstants.GetHeight(applied), 1);
        // The event keeps its length although the last keyframe sits on its end.
        Assert.Equal(Timecode.FromSeconds(4), target.Length);
    }

    /// <summary>
    /// A new track on the host's current project with a 2 s 1280x720 event and a 4 s one; no
    /// other event stays selected.
    /// </summary>
    static VideoEvent[] AddTrack(params bool[] selected)
    {
        foreach (TrackEvent trackEvent in StartTests.Host.Project.Tracks.SelectMany(t => t.Events))
            trackEvent.Selected = false;
        VideoTrack track = new VideoTrack(0, Guid.NewGuid().ToString());
        VideoEvent[] events = { NewEvent(2, 1280, 720), NewEvent(4, 1920, 1080) };
        for (int i = 0; i < events.Length; i++)
        {
            events[i].Selected = selected[i];
            track.Events.Add(events[i]);
        }
        StartTests.Host.Project.Tracks.Add(track);
        return events;
    }

    static VideoEvent NewEvent(double seconds, int width, int height)
    {
        VideoEvent videoEvent = new VideoEvent(new Timecode(), Timecode.FromSeconds(seconds), "clip");
        VideoStream stream = new Media(Guid.NewGuid() + ".avi").GetVideoStreamByIndex(0);
        stream.Width = width;
        stream.Height = height;
        videoEvent.AddTake(stream);
        return videoEvent;
    }

    static PanCropOptionsForm OpenWindow()
    {
        StartTests.Command<CoreModuleEntry>().InvokeCommand();
        return Application.OpenForms.OfType<DockWindow>().SelectMany(window => All(window)).OfType<PanCropOptionsForm>().First();
    }

    static ToolStripItem BarItem(Control root, string text)
    {
        return All(root).OfType<ToolStrip>().SelectMany(bar => bar.Items.OfType<ToolStripItem>()).Single(item => item.Text == text);
    }

    static T Find<T>(Control root, string name) where T : Control
    {
        return All(root).OfType<T>().Single(control => control.Name == name);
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
