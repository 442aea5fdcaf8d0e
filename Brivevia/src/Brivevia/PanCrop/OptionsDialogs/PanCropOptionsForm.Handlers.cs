using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using App.Math.Constants;
using DevExpress.XtraBars;
using EventMarkers;
using ScriptPortal.Vegas;
using VegasAPI;
using VegasHost;
using Brivevia.Controls;
using Brivevia.Edit;
using Brivevia.PanCrop.EffectDialogs;

namespace Brivevia.PanCrop.OptionsDialogs
{
    internal partial class PanCropOptionsForm
    {
        #region Private Methods

        /// <summary>
        /// Lists the host's video effects.
        /// </summary>
        private void SetupVideoFilters()
        {
            comboBoxEdit1.Properties.Items.Clear();
            foreach (PlugInNode plugIn in VegasState.Vegas.VideoFX)
                comboBoxEdit1.Properties.Items.Add(plugIn.Name);
        }

        /// <summary>
        /// The custom effect of the focused node, or null.
        /// </summary>
        private PanCropCustomEffect SelectedEffect
        {
            get { return treeListCustomEffects.FocusedNode != null ? treeListCustomEffects.FocusedNode.Tag as PanCropCustomEffect : null; }
        }

        private void RefreshCustomEffects()
        {
            TreeHelper.DataSource(treeListCustomEffects, null, options.CustomPanCropEffects);
            memoEdit1.Text = null;
            options.SaveToOwner();
        }

        /// <summary>
        /// Frame size of the event's source, or of the project when it has none.
        /// </summary>
        private static SizeF GetSourceSize(VideoEvent videoEvent)
        {
            VideoStream stream = EventMarkerHelper.GetVideoStream(videoEvent);
            if (stream != null)
                return new SizeF(stream.Width, stream.Height);
            return new SizeF(VegasState.Vegas.Project.Video.Width, VegasState.Vegas.Project.Video.Height);
        }

        /// <summary>
        /// The whole source shown at Scale percent of the frame, placed at Position, then flipped
        /// and turned by Rotation degrees (whatever turn the keyframe had is dropped). The keyframe
        /// box is what fills the frame, so a smaller picture is a larger box.
        /// </summary>
        private static void SetPiP(VideoMotionKeyframe keyframe, PiP pip, SizeF source)
        {
            float scale = Math.Max(1, pip.Scale) / 100f;
            float width = source.Width / scale, height = source.Height / scale;
            int alignment = (int)pip.Position;
            float left = (alignment & 0x111) != 0 ? 0f : (alignment & 0x444) != 0 ? source.Width - width : (source.Width - width) / 2;
            float top = alignment < 0x10 ? 0f : alignment >= 0x100 ? source.Height - height : (source.Height - height) / 2;
            keyframe.RotateBy(-keyframe.Rotation);
            keyframe.Bounds = new VideoMotionBounds(left, top, left + width, top, left + width, top + height, left, top + height);
            keyframe.Center = new VideoMotionVertex(left + width / 2, top + height / 2);
            if (pip.Flip != FlipMode.None)
                AngleConstants.SetFlip(keyframe, pip.Flip, false);
            AngleConstants.SetRotation(keyframe, pip.Rotation, true);
        }

        /// <summary>
        /// The picture-in-picture page: one keyframe at the start from the page's settings.
        /// </summary>
        private void ApplyPiP(List<VideoEvent> affectedEvents)
        {
            piPStart.Position = popupPickerPanel.Position;
            piPStart.Scale = trackBarPanel1.Value;
            piPStart.Rotation = trackBarPanel2.Value;
            piPStart.Flip = comboBoxEditPiPFlip.EditValue is FlipMode ? (FlipMode)comboBoxEditPiPFlip.EditValue : FlipMode.None;
            foreach (VideoEvent videoEvent in affectedEvents)
            {
                AngleConstants.ClearKeyframes(videoEvent);
                SetPiP(videoEvent.VideoMotion.Keyframes[0], piPStart, GetSourceSize(videoEvent));
            }
        }

        /// <summary>
        /// The pan and zoom page's settings, as a preset.
        /// </summary>
        private PanZoomPreset PanZoomFromPage()
        {
            PanZoomPreset preset = new PanZoomPreset();
            preset.Panning = directionPicker.Direction;
            preset.ZoomPercent = trackBarPanel3.Value;
            preset.Rotation = trackBarPanel4.Value;
            preset.RotationProbability = trackBarPanel6.Value;
            preset.ZoomIn = checkEdit2.Checked;
            preset.ZoomOut = checkEdit3.Checked;
            preset.Delay = (int)spinEdit1.Value;
            preset.RandomValues = checkEdit4.Checked;
            preset.PanningSpeed = comboBoxEdit2.EditValue is PanningSpeed ? (PanningSpeed)comboBoxEdit2.EditValue : PanningSpeed.Normal;
            preset.CW = checkEdit7.Checked;
            preset.CCW = checkEdit8.Checked;
            return preset;
        }

        /// <summary>
        /// The pan and zoom page: each event moves between the whole frame and a box zoomed in by
        /// the zoom percent towards one of the chosen directions, turned by the rotation on
        /// RotationProbability percent of the events, clockwise or counter-clockwise as allowed.
        /// Zoom in starts on the whole frame, zoom out ends on it; where several choices are
        /// allowed one is picked at random. With RandomValues each event takes a zoom and a
        /// rotation between none and the set ones. The motion starts Delay milliseconds into the
        /// event; PanningSpeed gives its start keyframe a slow, linear or fast curve.
        /// </summary>
        private void ApplyPanZoom(List<VideoEvent> affectedEvents)
        {
            PanZoomPreset preset = PanZoomFromPage();
            List<Directions> chosen = new List<Directions>();
            foreach (Directions direction in Enum.GetValues(typeof(Directions)))
                if (direction != Directions.None && direction != Directions.All && (preset.Panning & direction) != 0)
                    chosen.Add(direction);
            if (chosen.Count == 0)
                return;
            Random random = new Random();
            foreach (VideoEvent videoEvent in affectedEvents)
            {
                AngleConstants.ClearKeyframes(videoEvent);
                SizeF source = GetSourceSize(videoEvent);
                int zoom = preset.ZoomIn || preset.ZoomOut ? preset.ZoomPercent : 0;
                int rotation = (preset.CW || preset.CCW) && random.Next(100) < preset.RotationProbability ? preset.Rotation : 0;
                if (preset.RandomValues)
                {
                    zoom = random.Next(zoom + 1);
                    rotation = random.Next(rotation + 1);
                }
                PiP whole = new PiP();
                whole.Scale = 100;
                PiP target = new PiP();
                target.Scale = 100 + zoom;
                target.Rotation = preset.CW && (!preset.CCW || random.Next(2) == 0) ? rotation : -rotation;
                target.Position = (ContentAlignment)chosen[random.Next(chosen.Count)];
                bool zoomOut = preset.ZoomOut && (!preset.ZoomIn || random.Next(2) == 0);
                VideoMotionKeyframe start = videoEvent.VideoMotion.Keyframes[0];
                SetPiP(start, zoomOut ? target : whole, source);
                Timecode delay = Timecode.FromMilliseconds(preset.Delay);
                if (preset.Delay > 0 && delay < videoEvent.Length)
                {
                    start = new VideoMotionKeyframe(delay);
                    videoEvent.VideoMotion.Keyframes.Add(start);
                    SetPiP(start, zoomOut ? target : whole, source);
                }
                start.Type = preset.PanningSpeed == PanningSpeed.Slow ? VideoKeyframeType.Slow : preset.PanningSpeed == PanningSpeed.Fast ? VideoKeyframeType.Fast : VideoKeyframeType.Linear;
                VideoMotionKeyframe end = new VideoMotionKeyframe(videoEvent.Length);
                videoEvent.VideoMotion.Keyframes.Add(end);
                SetPiP(end, zoomOut ? whole : target, source);
            }
        }

        private void ApplyCustomEffect(List<VideoEvent> affectedEvents)
        {
            PanCropCustomEffect effect = SelectedEffect;
            if (effect == null)
                return;
            foreach (VideoEvent videoEvent in affectedEvents)
                effect.ApplyToEvent(videoEvent);
        }

        /// <summary>
        /// The flip and rotate page: every keyframe gets the flip added to its own, is turned a
        /// quarter when a rotate button is down, and takes the keyframe type.
        /// </summary>
        private void ApplyFlipRotate(List<VideoEvent> affectedEvents)
        {
            FlipMode flip = comboBoxEditCommonFlip.EditValue is FlipMode ? (FlipMode)comboBoxEditCommonFlip.EditValue : FlipMode.None;
            double turn = (checkButtonRotateCW.Checked ? 90d : 0d) - (checkButtonRotateCCW.Checked ? 90d : 0d);
            foreach (VideoEvent videoEvent in affectedEvents)
                foreach (VideoMotionKeyframe keyframe in videoEvent.VideoMotion.Keyframes)
                {
                    double rotation = keyframe.Rotation;
                    keyframe.RotateBy(-rotation);
                    AngleConstants.SetFlip(keyframe, flip, false);
                    keyframe.RotateBy(rotation);
                    AngleConstants.SetRotation(keyframe, turn, true);
                    if (comboBoxEditCommonType.EditValue is VideoKeyframeType)
                        keyframe.Type = (VideoKeyframeType)comboBoxEditCommonType.EditValue;
                }
        }

        /// <summary>
        /// The output size page: every keyframe box takes the width and height, about its centre.
        /// </summary>
        private void ApplyOutputSize(List<VideoEvent> affectedEvents)
        {
            foreach (VideoEvent videoEvent in affectedEvents)
                foreach (VideoMotionKeyframe keyframe in videoEvent.VideoMotion.Keyframes)
                {
                    double rotation = keyframe.Rotation;
                    keyframe.RotateBy(-rotation);
                    keyframe.ScaleBy(new VideoMotionVertex((float)((double)spinEditWidth.Value / AngleConstants.GetWidth(keyframe)), (float)((double)spinEditHeight.Value / AngleConstants.GetHeight(keyframe))));
                    keyframe.RotateBy(rotation);
                }
        }

        #endregion Private Methods

        #region Event Handlers

        /// <summary>
        /// Applies the open page to the selected video events.
        /// </summary>
        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            AffectedEventsHandler handler;
            if (xtraTabControl.SelectedTab == xtraTabPage1)
                handler = ApplyPiP;
            else if (xtraTabControl.SelectedTab == xtraTabPage2)
                handler = ApplyPanZoom;
            else if (xtraTabControl.SelectedTab == xtraTabPage3)
                handler = ApplyCustomEffect;
            else if (xtraTabControl.SelectedTab == xtraTabPage4)
                handler = ApplyFlipRotate;
            else if (xtraTabControl.SelectedTab == xtraTabPage5)
                handler = ApplyOutputSize;
            else
                return;
            List<VideoEvent> affectedEvents = new List<VideoEvent>(EventMarkerHelper.GetSelectedEvents<VideoEvent>(true));
            if (affectedEvents.Count > 0)
                handler(affectedEvents);
        }

        /// <summary>
        /// Saves the first selected video event's pan/crop as a custom effect, named in the save
        /// dialog; with Replace it takes the place of the focused effect.
        /// </summary>
        private void barButtonItemReplace_ItemClick(object sender, ItemClickEventArgs e)
        {
            IList<VideoEvent> selectedEvents = EventMarkerHelper.GetSelectedEvents<VideoEvent>(true);
            if (selectedEvents.Count == 0)
                return;
            PanCropCustomEffect selected = SelectedEffect;
            using (PanCropEffectForm form = new PanCropEffectForm(selected, false))
            {
                if (form.ShowDialog(this) != DialogResult.OK)
                    return;
                PanCropCustomEffect effect = new PanCropCustomEffect(selectedEvents[0], form.EffectName, form.Description);
                int index = selected != null && form.Replace ? options.CustomPanCropEffects.IndexOf(selected) : -1;
                if (index >= 0)
                    options.CustomPanCropEffects[index] = effect;
                else
                    options.CustomPanCropEffects.Add(effect);
            }
            RefreshCustomEffects();
        }

        private void barButtonItemRemove_ItemClick(object sender, ItemClickEventArgs e)
        {
            PanCropCustomEffect selected = SelectedEffect;
            if (selected == null)
                return;
            options.CustomPanCropEffects.Remove(selected);
            RefreshCustomEffects();
        }

        private void simpleButtonRemoveEffect_Click(object sender, EventArgs e)
        {
            barButtonItemRemove_ItemClick(sender, null);
        }

        private void simpleButtonForward_Click(object sender, EventArgs e)
        {
            treeListCustomEffects.MoveNextVisible();
        }

        private void simpleButtonBackward_Click(object sender, EventArgs e)
        {
            treeListCustomEffects.MovePrevVisible();
        }

        /// <summary>
        /// Shows the focused effect's description.
        /// </summary>
        private void treeListCustomEffects_AfterSelect(object sender, TreeViewEventArgs e)
        {
            PanCropCustomEffect effect = SelectedEffect;
            memoEdit1.Text = effect != null ? effect.Description : null;
        }

        #endregion Event Handlers
    }
}
