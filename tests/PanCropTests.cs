using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using App.Math.Constants;
using Brivevia.Edit;
using Brivevia.PanCrop.EffectDialogs;
using DevExpress.XtraEditors;
using ScriptPortal.Vegas;
using VegasAPI;
using Xunit;

/// <summary>
/// The pan/crop tools: a saved custom effect keeps an event's keyframes apart from their flip and
/// rotation and puts them back on another event scaled to its source and stretched to its length;
/// the save dialog shows the effect it is given.
/// </summary>
public class PanCropTests
{
    [Fact]
    public void SavedEffectIsShownInTheSaveDialogAndReappliedScaledAndStretched()
    {
        VideoEvent source = NewEvent(2, 1280, 720);
        VideoMotionKeyframe last = new VideoMotionKeyframe(Timecode.FromSeconds(2));
        source.VideoMotion.Keyframes.Add(last);
        last.Bounds = new VideoMotionBounds(100, 50, 740, 50, 740, 410, 100, 410);
        last.Center = new VideoMotionVertex(420, 230);
        AngleConstants.SetFlip(last, FlipMode.Horizontal, false);
        last.RotateBy(Math.PI / 2);

        PanCropCustomEffect effect = new PanCropCustomEffect(source, "Zoom", "to the middle");
        using (PanCropEffectForm form = new PanCropEffectForm(effect, true))
        {
            Assert.Equal("Zoom", All(form).OfType<TextEdit>().Single().Text);
            Assert.Equal("to the middle", All(form).OfType<MemoEdit>().Single().Text);
            Assert.True(All(form).OfType<CheckEdit>().Single().Checked);
        }

        VideoEvent target = NewEvent(4, 1920, 1080);
        effect.ApplyToEvent(target);
        List<VideoMotionKeyframe> keyframes = target.VideoMotion.Keyframes;
        Assert.Equal(new[] { 0d, 4d }, keyframes.Select(k => k.Position.ToMilliseconds() / 1000).ToArray());
        Assert.Equal(1920, AngleConstants.GetWidth(keyframes[0]), 1);
        VideoMotionKeyframe applied = keyframes[1];
        Assert.Equal(90, applied.Rotation / AngleConstants.DegreesToRadians, 1);
        Assert.Equal(630, applied.Center.X, 1);
        applied.RotateBy(-applied.Rotation);
        Assert.Equal(FlipMode.Horizontal, AngleConstants.GetFlip(applied));
        Assert.Equal(960, AngleConstants.GetWidth(applied), 1);
        Assert.Equal(540, AngleConstants.GetHeight(applied), 1);
        Assert.Equal(Timecode.FromSeconds(4), target.Length);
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
