/*
 * Picker dialog that fills a tree with one kind of item chosen by format: media in bins, markers,
 * regions or command markers, or tracks of all, audio or video type. Candidates pass through
 * IsVisible with the caller's filter, and its out flag goes with the item to the matching add
 * method. Columns, sort column, icon and title are set per format, and the title falls back to a
 * built-in one when caption is null. The Guid attribute makes the base form load and save this
 * dialog's state.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using App.Media.Formats;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using ScriptPortal.Vegas;
using Brivevia.Controls;
using Brivevia.Extensions;
using Tt=Brivevia.Controls.CheckedTree;
using DialogResult = System.Windows.Forms.DialogResult;

// ReSharper disable CheckNamespace

namespace Picker
{
    [Guid("D520B4CC-7B93-4c3F-8B31-8F49BF238C03")]
    internal sealed partial class MarkerPickerForm : Base.DialogBase
    // ReSharper restore CheckNamespace
    {
        /// <summary>
        /// Kept for OnLoad, which resizes the caption column for every format except groups.
        /// </summary>
        readonly MediaFormat format;
        private object selectedItem;
        private Tt tree;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private TreeListColumn captionColumn;
        private TreeListColumn startColumn;
        private TreeListColumn trackColumn;
        private BarManager barManager;
        private Bar toolBar;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private System.ComponentModel.IContainer components;
        private BarButtonItem checkAllItem;
        private BarButtonItem uncheckAllItem;
        private TreeListColumn offsetColumn;
        private TreeListColumn countColumn;
        private DevExpress.XtraEditors.ButtonEdit filterEdit;
        private DevExpress.XtraEditors.LabelControl filterLabel;
        private DevExpress.XtraEditors.CheckEdit selectedOnlyCheck;
        private TreeListColumn labelColumn;
        private DevExpress.XtraEditors.ComboBoxEdit groupByCombo;
        private TreeListColumn mediaColumn;
        private DevExpress.XtraEditors.LabelControl groupByLabel;
        private TreeListColumn lengthColumn;
        private TreeListColumn commentColumn;

        public MarkerPickerForm(MediaFormat format, bool showCheckBoxes, string caption, li.CachedMediaFilter filter)
        {
            #region Initialize UI

            InitializeComponent();

            barManager.Images = App.Images.ImageIndex.Collection;
            okButton.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.OkIndex];
            cancelButton.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.CancelIndex];
            checkAllItem.ImageIndex = App.Images.ImageIndex.CheckAllIndex;
            uncheckAllItem.ImageIndex = App.Images.ImageIndex.UncheckAllIndex;

            #endregion

            this.format = format;

            // Without checkboxes the toolbar is hidden too, and the tree moves to the top-left
            // corner and grows 30 pixels to use the freed space.
            if (!showCheckBoxes)
            {
                tree.ShowCheckBoxes = toolBar.Visible = false;
                tree.Location = new Point(5, 5);
                tree.Height += 30;
            }

            // Only the groups case makes the group-by controls visible, so for other formats the
            // selected-only box takes the group-by label's left position.
            if (format != MediaFormat.aGroups) selectedOnlyCheck.Left = groupByLabel.Left;
            // Auto width stays off while columns are hidden and nodes are added, and is turned
            // back on once the tree is filled.
            tree.OptionsView.AutoWidth = false;

            #region Header text and captions, columns visibility

            switch (format)
            {
                case MediaFormat.aGroups:
                    SetFormIcon(App.Images.ImageIndex.GroupsIcon);
                    Text = caption ?? du.StringTable.GroupsTitle();
                    // The group-by choices are caption, label, offset and count, each tied to its
                    // column; index 0 selects caption.
                    AlertPresets.AlertPresetHelpers.AddItem(groupByCombo, captionColumn.Caption, captionColumn);
                    AlertPresets.AlertPresetHelpers.AddItem(groupByCombo, labelColumn.Caption, labelColumn);
                    AlertPresets.AlertPresetHelpers.AddItem(groupByCombo, offsetColumn.Caption, offsetColumn);
                    AlertPresets.AlertPresetHelpers.AddItem(groupByCombo, countColumn.Caption, countColumn);
                    groupByCombo.SelectedIndex = 0;
                    groupByCombo.Visible = groupByLabel.Visible = true;
                    startColumn.Visible = commentColumn.Visible = false;
                    captionColumn.SortOrder = SortOrder.Ascending;
                    // Media are enumerated bin by bin, and each item the filter lets through is
                    // added together with its bin.
                    MediaSupport.MediaHelper.EnumerateMediaInBins(new sw.SelectionChangedArgs(context =>
                    {
                        if (IsVisible(filter, format, context.SourceMedia, out bool add)) AddMedia(context.SourceMedia, context.Bin, add);
                    }));
                    break;

                case MediaFormat.aMarkers:
                case MediaFormat.aRegions:
                case MediaFormat.aCommands:

                    // Marker formats hide the label, offset, comment, length and count columns and
                    // sort by the start column.
                    TreeListColumn nameColumn = labelColumn, frameOffsetColumn = offsetColumn, descriptionColumn = commentColumn;

                    descriptionColumn.Visible = lengthColumn.Visible = countColumn.Visible = false;
                    frameOffsetColumn.Visible = nameColumn.Visible = false;
                    
                    startColumn.SortOrder = SortOrder.Ascending;

                    VegasAPI.MarkerKind kind;
                    switch (format)
                    {
                        case MediaFormat.aMarkers:
                            SetFormIcon(App.Images.ImageIndex.MarkersIcon);
                            Text = caption ?? du.StringTable.MarkersTitle();
                            kind = VegasAPI.MarkerKind.Marker;
                            break;
                        case MediaFormat.aRegions:
                            SetFormIcon(App.Images.ImageIndex.RegionsIcon);
                            Text = caption ?? du.StringTable.RegionsTitle();
                            kind = VegasAPI.MarkerKind.Region;
                            break;
                        // This default can only be aCommands, because the outer case admits just
                        // the three marker formats.
                        default:
                            SetFormIcon(App.Images.ImageIndex.CommandsIcon);
                            Text = caption ?? du.StringTable.CommandMarkersTitle();
                            kind = VegasAPI.MarkerKind.CommandMarker;
                            break;
                    }

                    // IsVisible is called only for markers that pass IsValid, because && stops at
                    // the first false operand.
                    foreach (Marker v in MarkerImport.MarkerParser.GetMarkers(kind)) if (v.IsValid() && IsVisible(filter, format, v, out bool b)) AddMarker(v, kind, b);
                    break;

                case MediaFormat.aTracks:
                case MediaFormat.aTrackAudio:
                case MediaFormat.aTrackVideo:
                    countColumn.Visible = lengthColumn.Visible = offsetColumn.Visible = false;
                    startColumn.Visible = labelColumn.Visible = false;

                    // Track formats hide the count, length, offset, start and label columns and
                    // sort by the comment column.
                    commentColumn.SortOrder = SortOrder.Ascending;

                    SetFormIcon(App.Images.ImageIndex.TracksIcon);

                    App.Audio.Filters.AudioFilter trackFilter;
                    switch (format)
                    {
                        case MediaFormat.aTrackAudio:
                            Text = caption ?? du.StringTable.AudioTracksTitle();
                            trackFilter = App.Audio.Filters.AudioFilter.Audio;
                            break;
                        case MediaFormat.aTrackVideo:
                            Text = caption ?? du.StringTable.VideoTracksTitle();
                            trackFilter = App.Audio.Filters.AudioFilter.Video;
                            break;
                        // This default covers only aTracks, which uses the All filter.
                        default:
                            Text = caption ?? du.StringTable.TracksTitle();
                            trackFilter = App.Audio.Filters.AudioFilter.All;
                            break;
                    }

                    foreach (Track t in TrackSearch.TrackFilters.GetTracks(trackFilter, false)) if (IsVisible(filter, format, t, out bool b)) AddTrack(t, b);
                    break;
            }

            #endregion

            tree.OptionsView.AutoWidth = true;

            // These controls are enabled only when the tree has at least one root node; for
            // example, a project with no regions opens the dialog with OK disabled. A format not
            // handled in the switch adds no nodes here.
            okButton.Enabled = filterEdit.Enabled = selectedOnlyCheck.Enabled = groupByCombo.Enabled = tree.Nodes.Count > 0;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // This runs after base.OnLoad, which may have restored a saved size, so half of the
            // current tree width is used. Groups keep the widths that auto width gave them.
            if (format != MediaFormat.aGroups) captionColumn.Width = tree.Width / 2;
        }

        protected override void Dispose(bool disposing)
        {
            // The image collection is shared with other forms, so it is detached before this
            // form's components are disposed.
            barManager.Images = null;
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
    }
}
