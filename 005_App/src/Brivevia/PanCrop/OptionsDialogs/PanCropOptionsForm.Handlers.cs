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
        /// and turned by Rotation degrees. The keyframe box is what fills the frame, so a smaller
        /// picture is a larger box.
        /// </summary>
        private static void SetPiP(VideoMotionKeyframe keyframe, PiP pip, SizeF source)
        {
            float scale = Math.Max(1, pip.Scale) / 100f;
            float width = source.Width / scale, height = source.Height / scale;
            int alignment = (int)pip.Position;
            float left = (alignment & 0x111) != 0 ? 0f : (alignment & 0x444) != 0 ? source.Width - width : (source.Width - width) / 2;
            float top = alignment < 0x10 ? 0f : alignment >= 0x100 ? source.Height - height : (source.Height - height) / 2;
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
        /// The pan and zoom page: the event starts on the whole frame and ends zoomed in by the
        /// zoom percent towards one of the chosen directions (picked at random when several are),
        /// turned by the rotation.
        /// </summary>
        private void ApplyPanZoom(List<VideoEvent> affectedEvents)
        {
            List<Directions> chosen = new List<Directions>();
            foreach (Directions direction in Enum.GetValues(typeof(Directions)))
                if (direction != Directions.None && direction != Directions.All && (directionPicker.Direction & direction) != 0)
                    chosen.Add(direction);
            if (chosen.Count == 0)
                return;
            Random random = new Random();
            foreach (VideoEvent videoEvent in affectedEvents)
            {
                AngleConstants.ClearKeyframes(videoEvent);
                VideoMotionKeyframe end = new VideoMotionKeyframe(videoEvent.Length);
                videoEvent.VideoMotion.Keyframes.Add(end);
                PiP target = new PiP();
                target.Scale = 100 + trackBarPanel3.Value;
                target.Rotation = trackBarPanel4.Value;
                target.Position = (ContentAlignment)chosen[random.Next(chosen.Count)];
                SetPiP(end, target, GetSourceSize(videoEvent));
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
