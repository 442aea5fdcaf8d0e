/*
 * Runs the quick-select panel. Any filter change rebuilds a QSelectPreset from the controls and at
 * once selects the matching events, or the tracks holding them, in the open project. Presets live
 * in the shared QSelectOptions and are shown through the bound list; they can be loaded back into
 * the controls, saved, or duplicated, and every change is written to the settings owner. The
 * _dataLoaded flag gates the change handlers, so setting controls from code (in the constructor
 * and ApplyPreset) doesn't start a selection; it must be cleared before such bulk updates and set
 * again afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ScriptPortal.Vegas;
using VegasHost;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Brivevia.Controls;
using Brivevia.SkinnedPanels;
using Brivevia.Timeline.Events;
using AlertPresets;
using App.Extension;
using App.Images;
using Drawing;
using Helpers;

namespace Brivevia.Timeline.QuickSelectUI
{
    internal partial class QuickSelectForm : SkinnedHostPanel
    {
        /// <summary>
        /// The shared options instance from ExtensionMain; presets and colours changed here are
        /// saved through SaveToOwner.
        /// </summary>
        private readonly QSelectOptions Settings;
        /// <summary>
        /// False while controls are set from code, so filter_Changed skips selection.
        /// </summary>
        private bool _dataLoaded = false;
        /// <summary>
        /// The picker value in grid form; ToSelectDirections converts it when a preset is built.
        /// </summary>
        private Directions _selectedDirection;
        private IContainer components;

        public QuickSelectForm()
        {
            InitializeComponent();

            this.Settings = ExtensionMain.GetOptions<QSelectOptions>();

            this.bindCtrlr.Bind<QSelectPreset>(this.Settings.Presets, QSelectPreset.CreateComparer(), true);

            // The stored colour strings become label back colours; lblHighlighter_Click writes
            // them back in HTML form.
            this.lblHighlighter_Video.BackColor = ColorNameCache.FromString(this.Settings.VideoTrackColor);
            this.lblHighlighter_Audio.BackColor = ColorNameCache.FromString(this.Settings.AudioTrackColor);
            this.lblHighlighter_Event.BackColor = ColorNameCache.FromString(this.Settings.SelectedEventsColor);
            
            // The first SuperTip item must be a ToolTipTitleItem or this cast throws; its picture
            // is set to the colour-picker image.
            ToolTipItem tip_highlight_video = (ToolTipItem)((ToolTipTitleItem)this.lblHighlighter_Video.SuperTip.Items[0]);

            tip_highlight_video.Images = ImageIndex.Collection;
            tip_highlight_video.ImageIndex = ImageIndex.ColorPicker;

            ToolTipItem tip_highlight_audio = (ToolTipItem)((ToolTipTitleItem)this.lblHighlighter_Audio.SuperTip.Items[0]);

            tip_highlight_audio.Images = ImageIndex.Collection;
            tip_highlight_audio.ImageIndex = ImageIndex.ColorPicker;

            ToolTipItem tip_highlight_evts = (ToolTipItem)((ToolTipTitleItem)this.lblHighlighter_Event.SuperTip.Items[0]);

            tip_highlight_evts.Images = ImageIndex.Collection;
            tip_highlight_evts.ImageIndex = ImageIndex.ColorPicker;

            // Rows and empty areas follow the host skin's button face colour, and grid lines use a
            // darker shade of it.
            this.tlPresets.Appearance.Row.BackColor = this.tlPresets.Appearance.Empty.BackColor = ScriptPortal.MediaSoftware.Skins.Skins.Colors.ButtonFace;

            this.tlPresets.Appearance.HorzLine.BackColor =
            this.tlPresets.Appearance.VertLine.BackColor = ControlPaint.DarkDark(ScriptPortal.MediaSoftware.Skins.Skins.Colors.ButtonFace);

            // MiddleCenter converts to Under | On, which means events under the cursor on the
            // selected tracks.
            this._selectedDirection = Directions.MiddleCenter;

            this.miChangeClr.ImageIndex = ImageIndex.ChangeColor;
            this.miDup.ImageIndex = ImageIndex.DuplicatePreset;
            this.biPresetManager.ImageIndex = ImageIndex.PresetManager;
            this.biSavePreset.ImageIndex = ImageIndex.SavePreset;

            this.btnSelVideo.Image = ImageIndex.Collection.Images[ImageIndex.SelectVideo];
            this.btnSelOther.Image = ImageIndex.Collection.Images[ImageIndex.SelectOther];
            this.btnSelGen.Image = ImageIndex.Collection.Images[ImageIndex.SelectGenerated];
            this.btnSelImages.Image = ImageIndex.Collection.Images[ImageIndex.SelectImages];
            this.btnLoadPreset.Image = ImageIndex.Collection.Images[ImageIndex.LoadPreset];
            
            AlertPresetHelpers.FillEnumCombo<StringCompareMode>(this.cbTakeNameCompMode, StringCompareMode.Contains);

            this.directionSelectionBox1.Direction = this._selectedDirection;
            // Set last so that none of the control setup above starts a selection.
            this._dataLoaded = true;
        }

        /// <summary>
        /// Lower-case extensions; Matches lower-cases the media extension before looking it up, and
        /// media with one of these extensions counts as an image.
        /// </summary>
        private static readonly string[] ImageExtensions = { ".png", ".jpg", ".jpeg", ".bmp", ".gif", ".tif", ".tiff" };

        /// <summary>
        /// Picker columns stand for the time beside the cursor, rows for the tracks beside the
        /// selected ones.
        /// </summary>
        private static readonly Directions[] Columns = { Directions.TopLeft | Directions.MiddleLeft | Directions.BottomLeft, Directions.TopCenter | Directions.MiddleCenter | Directions.BottomCenter, Directions.TopRight | Directions.MiddleRight | Directions.BottomRight };
        /// <summary>
        /// Each entry is the three cells of one picker row, in the same index order as
        /// RowDirections.
        /// </summary>
        private static readonly Directions[] Rows = { Directions.TopLeft | Directions.TopCenter | Directions.TopRight, Directions.MiddleLeft | Directions.MiddleCenter | Directions.MiddleRight, Directions.BottomLeft | Directions.BottomCenter | Directions.BottomRight };
        /// <summary>
        /// ColumnDirections[i] pairs with Columns[i] and RowDirections[i] with Rows[i], so the four
        /// arrays must stay in matching order.
        /// </summary>
        private static readonly SelectDirections[] ColumnDirections = { SelectDirections.Left, SelectDirections.Under, SelectDirections.Right };
        private static readonly SelectDirections[] RowDirections = { SelectDirections.Above, SelectDirections.On, SelectDirections.Below };

        /// <summary>
        /// Adds a column direction for each picker column touched and a row direction for each row
        /// touched: MiddleLeft gives Left | On, and TopLeft | BottomRight gives Left | Right |
        /// Above | Below.
        /// </summary>
        internal static SelectDirections ToSelectDirections(Directions direction)
        {
            SelectDirections result = SelectDirections.None;
            for (int i = 0; i < 3; i++)
            {
                if ((direction & Columns[i]) != 0) result |= ColumnDirections[i];
                if ((direction & Rows[i]) != 0) result |= RowDirections[i];
            }
            return result;
        }

        /// <summary>
        /// Rebuilds cells from every row-and-column pair present, so the conversion loses detail:
        /// Left | Right | Above | Below comes back as all four corners, not the two cells it came
        /// from.
        /// </summary>
        internal static Directions ToDirections(SelectDirections directions)
        {
            Directions result = Directions.None;
            for (int row = 0; row < 3; row++)
                for (int column = 0; column < 3; column++)
                    if ((directions & RowDirections[row]) != 0 && (directions & ColumnDirections[column]) != 0)
                        result |= Rows[row] & Columns[column];
            return result;
        }

        /// <summary>
        /// The preset the controls show now.
        /// </summary>
        private QSelectPreset GetPreset()
        {
            // Mirrors ApplyPreset; a field added to QSelectPreset needs a line in both methods.
            QSelectPreset preset = new QSelectPreset();
            preset.Video = this.btnSelVideo.Checked;
            preset.Audio = this.btnSelAudio.Checked;
            preset.Generated = this.btnSelGen.Checked;
            preset.Images = this.btnSelImages.Checked;
            preset.Text = this.btnSelText.Checked;
            preset.Directions = ToSelectDirections(this._selectedDirection);
            preset.SelectedTracks = this.chkSelTracks.Checked;
            preset.SelectedEvents = this.chkSelREv.Checked;
            preset.Regions = this.chkSelRegions.Checked;
            preset.LoopRegion = this.chkWent.Checked;
            preset.Every = (int)this.spnSelEvery.Value;
            preset.RestartCounter = this.chkRestartOn500.Checked;
            preset.TakeName = this.chkTakeName.Checked;
            // The cast needs the combo to hold a StringCompareMode value, which FillEnumCombo
            // supplies in the constructor.
            preset.TakeNameCompareMode = (StringCompareMode)this.cbTakeNameCompMode.EditValue;
            // An empty box becomes null, so it compares like a preset that has no pattern.
            preset.TakeNamePattern = this.txtTakeNamePattern.Text.Length == 0 ? null : this.txtTakeNamePattern.Text;
            // -1 turns the take number test off.
            preset.TakeNumber = this.chkTakeIndex.Checked ? (int)this.spnTakeIndex.Value : -1;
            preset.SelectTracks = this.chkSelectTracks.Checked;
            preset.ProcessEventGroups = this.chkSelGroup.Checked;
            return preset;
        }

        /// <summary>
        /// Shows a preset in the controls without selecting on each change.
        /// </summary>
        private void ApplyPreset(QSelectPreset preset)
        {
            // Cleared first so each control's change event skips selection; it is set again at the
            // end.
            this._dataLoaded = false;
            this.btnSelVideo.Checked = preset.Video;
            this.btnSelAudio.Checked = preset.Audio;
            this.btnSelGen.Checked = preset.Generated;
            this.btnSelImages.Checked = preset.Images;
            this.btnSelText.Checked = preset.Text;
            // Scattered cells don't survive exactly; see ToDirections.
            this.directionSelectionBox1.Direction = ToDirections(preset.Directions);
            this.chkSelTracks.Checked = preset.SelectedTracks;
            this.chkSelREv.Checked = preset.SelectedEvents;
            this.chkSelRegions.Checked = preset.Regions;
            this.chkWent.Checked = preset.LoopRegion;
            this.spnSelEvery.Value = preset.Every;
            this.chkRestartOn500.Checked = preset.RestartCounter;
            this.chkTakeName.Checked = preset.TakeName;
            this.cbTakeNameCompMode.EditValue = preset.TakeNameCompareMode;
            this.txtTakeNamePattern.Text = preset.TakeNamePattern ?? string.Empty;
            // A negative TakeNumber unchecks the box while the spinner still shows 1; a TakeNumber
            // of 0 leaves the box checked and reads back as 1.
            this.chkTakeIndex.Checked = preset.TakeNumber >= 0;
            this.spnTakeIndex.Value = Math.Max(preset.TakeNumber, 1);
            this.chkSelectTracks.Checked = preset.SelectTracks;
            this.chkSelGroup.Checked = preset.ProcessEventGroups;
            this._dataLoaded = true;
        }

        /// <summary>
        /// Off when no media kind is enabled; SelectItems then neither selects nor deselects
        /// anything.
        /// </summary>
        private SelectionMode Mode(QSelectPreset preset)
        {
            if (!(preset.Video || preset.Audio || preset.Generated || preset.Images || preset.Text))
                return SelectionMode.Off;
            return preset.SelectTracks ? SelectionMode.Tracks : SelectionMode.Events;
        }

        /// <summary>
        /// Selects the project's events (or the tracks holding them) that the preset lets through:
        /// media kind, place beside the cursor and the selected tracks, regions, take name and
        /// number, then every Nth of them.
        /// </summary>
        internal void SelectItems(QSelectPreset preset)
        {
            SelectionMode mode = this.Mode(preset);
            if (mode == SelectionMode.Off)
                return;
            Vegas vegas = VegasState.Vegas;
            Timecode cursor = vegas.Transport.CursorPosition;
            // With no direction chosen, every place counts, whatever the cursor and the selected
            // tracks.
            SelectDirections directions = preset.Directions == SelectDirections.None ? SelectDirections.All : preset.Directions;
            // The list copy allows index lookups. first and last are taken before the loop, so
            // tracks selected in Tracks mode don't move the placement of later tracks.
            List<Track> tracks = new List<Track>(vegas.Project.Tracks);
            int first = tracks.FindIndex(track => track.Selected), last = tracks.FindLastIndex(track => track.Selected);
            int counter = 0;
            foreach (Track track in tracks)
            {
                int index = tracks.IndexOf(track);
                bool trackMatches = false;
                // When no track is selected, or only selected tracks are wanted, the row
                // directions are ignored. Otherwise a track passes if it lies above first with
                // Above, is selected with On, or lies below last with Below. With tracks 0 to 4
                // and tracks 1 and 3 selected, track 0 needs Above and track 4 needs Below, while
                // track 2 passes none of the three tests.
                bool place = first < 0 || preset.SelectedTracks ? (!preset.SelectedTracks || track.Selected) :
                    (index < first && (directions & SelectDirections.Above) != 0) ||
                    (track.Selected && (directions & SelectDirections.On) != 0) ||
                    (index > last && (directions & SelectDirections.Below) != 0);
                // With RestartCounter on, the every-Nth count starts anew on each track; otherwise
                // it carries over from the previous track.
                if (preset.RestartCounter)
                    counter = 0;
                List<TrackEvent> events = new List<TrackEvent>(track.Events);
                // Sorted by start, so every-Nth counts events from left to right.
                events.Sort((a, b) => a.Start.CompareTo(b.Start));
                foreach (TrackEvent trackEvent in events)
                {
                    bool matches = place && this.Matches(preset, trackEvent, cursor, directions);
                    // Only matching events move the counter: with Every = 3, the first, fourth and
                    // seventh matches stay selected.
                    if (matches && preset.Every > 0)
                        matches = counter++ % preset.Every == 0;
                    trackMatches |= matches;
                    // In Events mode every event on every track is set, so events that don't match
                    // are deselected.
                    if (mode == SelectionMode.Events)
                        trackEvent.Selected = matches;
                }
                // In Tracks mode a track is selected exactly when it holds at least one kept
                // event, and event selection is left as it was.
                if (mode == SelectionMode.Tracks)
                    track.Selected = trackMatches;
            }
        }

        /// <summary>
        /// Applies the per-event tests in turn and returns false at the first one that fails.
        /// </summary>
        private bool Matches(QSelectPreset preset, TrackEvent trackEvent, Timecode cursor, SelectDirections directions)
        {
            // Reads the event's selection before SelectItems overwrites it, so only events that
            // were already selected pass.
            if (preset.SelectedEvents && !trackEvent.Selected)
                return false;
            Media media = trackEvent.ActiveTake != null ? trackEvent.ActiveTake.Media : null;
            bool kind;
            // Kind is decided in this order: audio; generated media, which counts as text when the
            // plug-in name contains "Text"; an image by file extension; and anything else as
            // video.
            if (trackEvent.IsAudio())
                kind = preset.Audio;
            else if (media != null && media.IsGenerated())
                kind = media.Generator.PlugIn.Name.IndexOf("Text", StringComparison.OrdinalIgnoreCase) >= 0 ? preset.Text : preset.Generated;
            else if (media != null && Array.IndexOf(ImageExtensions, Path.GetExtension(media.FilePath).ToLowerInvariant()) >= 0)
                kind = preset.Images;
            else
                kind = preset.Video;
            if (!kind)
                return false;
            // Left needs the event to end at or before the cursor, Under needs it to span the
            // cursor with End excluded, and Right needs it to start at or after the cursor; an
            // event that starts exactly at the cursor passes both Under and Right.
            if (!((trackEvent.End <= cursor && (directions & SelectDirections.Left) != 0) ||
                (trackEvent.Start <= cursor && cursor < trackEvent.End && (directions & SelectDirections.Under) != 0) ||
                (trackEvent.Start >= cursor && (directions & SelectDirections.Right) != 0)))
                return false;
            // The transport selection serves as the loop range.
            if (preset.LoopRegion && !this.Inside(trackEvent, VegasState.Vegas.Transport.SelectionStart, VegasState.Vegas.Transport.SelectionStart + VegasState.Vegas.Transport.SelectionLength))
                return false;
            // The event must fit some project region under the Inside test.
            if (preset.Regions && !VegasState.Vegas.Project.Regions.Exists(region => this.Inside(trackEvent, region.Position, region.End)))
                return false;
            if (preset.TakeName)
            {
                string name = trackEvent.ActiveTake != null ? trackEvent.ActiveTake.Name : null;
                // The regex choice is read from chkTakeNameRegex at run time. A null pattern
                // becomes an empty regex, which matches any take that has a name.
                if (this.chkTakeNameRegex.Checked ? name == null || !Regex.IsMatch(name, preset.TakeNamePattern ?? string.Empty, RegexOptions.IgnoreCase) :
                    !ado.StringHelper.Matches(name, preset.TakeNamePattern, preset.TakeNameCompareMode, true))
                    return false;
            }
            // TakeNumber is 1-based: the first take in Takes is 1.
            if (preset.TakeNumber >= 0 && trackEvent.Takes.IndexOf(trackEvent.ActiveTake) + 1 != preset.TakeNumber)
                return false;
            return true;
        }

        /// <summary>
        /// An event overlaps the range, or lies wholly in it when whole events are asked for.
        /// </summary>
        private bool Inside(TrackEvent trackEvent, Timecode start, Timecode end)
        {
            // The overlap test is strict: an event ending exactly at start, or starting exactly at
            // end, doesn't count.
            return this.chkSelWholeREvent.Checked ? trackEvent.Start >= start && trackEvent.End <= end : trackEvent.Start < end && trackEvent.End > start;
        }

        /// <summary>
        /// Shared handler for the filter controls; selection runs on each change once data is
        /// loaded.
        /// </summary>
        private void filter_Changed(object sender, EventArgs e)
        {
            if (this._dataLoaded)
                this.SelectItems(this.GetPreset());
        }

        private void directionSelectionBox1_Changed(object sender, EventArgs e)
        {
            // Stored before selecting because GetPreset reads _selectedDirection, not the picker.
            this._selectedDirection = this.directionSelectionBox1.Direction;
            this.filter_Changed(sender, e);
        }

        private QSelectPreset FocusedPreset
        {
            // Relies on each tree node's index matching its position in Settings.Presets.
            get { return this.tlPresets.FocusedNode != null ? this.Settings.Presets[this.tlPresets.FocusedNode.Index] : null; }
        }

        private void btnLoadPreset_Click(object sender, EventArgs e)
        {
            QSelectPreset preset = this.FocusedPreset;
            if (preset == null)
                return;
            this.ApplyPreset(preset);
            // The picker value is read back so that later edits build presets from the loaded
            // direction.
            this._selectedDirection = this.directionSelectionBox1.Direction;
            // Runs once with the stored preset itself, since ApplyPreset suppressed the runs for
            // each control change.
            this.SelectItems(preset);
        }

        /// <summary>
        /// Stores the settings shown as a new preset, unless a preset with the same settings in
        /// use is there already: that one is focused instead.
        /// </summary>
        private void biSavePreset_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            QSelectPreset preset = this.GetPreset();
            // The name is a StringTable prefix plus the count the list would have, so a fourth
            // preset gets suffix 4; equals ignores Name, so the name doesn't block a match.
            preset.Name = ((string)du.StringTable.QuickSelectPresetName() + " " + (this.Settings.Presets.Count + 1)).Trim();
            // The comparer skips inactive settings, so a preset that differs only in an unused
            // take pattern is found as existing.
            int existing = this.Settings.Presets.FindIndex(other => QSelectPreset.CreateComparer().AreEqual(other, preset));
            if (existing < 0)
                this.AddPreset(preset);
            else
                this.tlPresets.FocusedNode = (DevExpress.XtraTreeList.Nodes.TreeListNode)this.tlPresets.Nodes[existing];
        }

        private void miDup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            QSelectPreset preset = this.FocusedPreset;
            if (preset == null)
                return;
            // BuiltIn is cleared on the copy, and its name gets the future preset count in
            // parentheses.
            QSelectPreset copy = preset.Clone();
            copy.BuiltIn = false;
            copy.Name = preset.Name + " (" + (this.Settings.Presets.Count + 1) + ")";
            this.AddPreset(copy);
        }

        private void AddPreset(QSelectPreset preset)
        {
            this.Settings.Presets.Add(preset);
            // Binding again after the add updates the list before the new last node is focused and
            // the settings are saved.
            this.bindCtrlr.Bind<QSelectPreset>(this.Settings.Presets, QSelectPreset.CreateComparer(), true);
            this.tlPresets.FocusedNode = (DevExpress.XtraTreeList.Nodes.TreeListNode)this.tlPresets.Nodes[this.Settings.Presets.Count - 1];
            this.Settings.SaveToOwner();
        }

        /// <summary>
        /// A click on a highlight colour asks for a new one and stores it by name.
        /// </summary>
        private void lblHighlighter_Click(object sender, EventArgs e)
        {
            LabelControl label = (LabelControl)sender;
            // The dialog starts at the current colour; Cancel leaves both the colour and the
            // settings unchanged.
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = label.BackColor;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                label.BackColor = dialog.Color;
            }
            // ColorTranslator.ToHtml gives a colour name for named colours and a #RRGGBB string
            // otherwise.
            string name = System.Drawing.ColorTranslator.ToHtml(label.BackColor);
            // Any label other than the video and audio labels stores the selected-events colour.
            if (label == this.lblHighlighter_Video)
                this.Settings.VideoTrackColor = name;
            else if (label == this.lblHighlighter_Audio)
                this.Settings.AudioTrackColor = name;
            else
                this.Settings.SelectedEventsColor = name;
            this.Settings.SaveToOwner();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The result of Mode: Off ends SelectItems early, Tracks sets track selection and Events
        /// sets event selection.
        /// </summary>
        internal enum SelectionMode
        {
            Off,
            Tracks,
            Events
        }
    }
}
