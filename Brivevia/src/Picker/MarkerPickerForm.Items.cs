using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using App.Media.Formats;
using CheckTreeNodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using ScriptPortal.Vegas;
using Tuples;

namespace Picker
{
    internal sealed partial class MarkerPickerForm
    {
        /// <summary>
        /// One item of the picker: the project object, its value for each tree column (in the
        /// order of tree.Columns) and whether it is checked.
        /// </summary>
        private sealed class PickerEntry
        {
            public object Item;
            public object[] Values;
            public bool Checked;
        }

        private readonly List<PickerEntry> entries = new List<PickerEntry>();

        /// <summary>
        /// The checked items, in the order they were added; set when the dialog closes with OK.
        /// </summary>
        internal List<object> CheckedItems { get; private set; }

        /// <summary>
        /// The item of the focused row; set when the dialog closes with OK.
        /// </summary>
        internal object SelectedItem
        {
            get { return selectedItem; }
        }

        private void SetFormIcon(int imageIndex)
        {
            Icon = Icon.FromHandle(((Bitmap)App.Images.ImageIndex.Collection.Images[imageIndex]).GetHicon());
        }

        /// <summary>
        /// Asks the caller's filter about the item: false when it rejects it (Cancel); add says
        /// whether it starts checked. With no filter every item shows, unchecked.
        /// </summary>
        private bool IsVisible(li.CachedMediaFilter filter, MediaFormat itemFormat, object item, out bool add)
        {
            add = false;
            if (filter == null) return true;
            PickerModels.PickerItemArgs args = new PickerModels.PickerItemArgs(itemFormat, item);
            filter(this, args);
            add = args.IsChecked;
            return !args.Cancel;
        }

        private object[] NewValues()
        {
            return new object[tree.Columns.Count];
        }

        private void AddEntry(object item, object[] values, bool check)
        {
            PickerEntry entry = new PickerEntry { Item = item, Values = values, Checked = check };
            entries.Add(entry);
            AppendEntry(entry, null);
        }

        private void AppendEntry(PickerEntry entry, TreeListNode parent)
        {
            TreeListNode node = tree.AppendNode(entry.Values, parent);
            node.Tag = entry;
            node.Checked = entry.Checked;
        }

        /// <summary>
        /// A media item: its file name, folder, bin and how many events use it.
        /// </summary>
        private void AddMedia(Media media, MediaBin bin, bool check)
        {
            object[] values = NewValues();
            values[tree.Columns.IndexOf(captionColumn)] = Path.GetFileName(media.FilePath);
            values[tree.Columns.IndexOf(labelColumn)] = Path.GetDirectoryName(media.FilePath);
            values[tree.Columns.IndexOf(offsetColumn)] = bin;
            int uses = 0;
            foreach (Track track in VegasHost.VegasState.Project.Tracks)
                foreach (TrackEvent trackEvent in track.Events)
                    if (trackEvent.ActiveTake != null && trackEvent.ActiveTake.Media == media) uses++;
            values[tree.Columns.IndexOf(countColumn)] = uses;
            AddEntry(media, values, check);
        }

        /// <summary>
        /// A marker, region or command marker: its kind, number and label, position, length and
        /// command type.
        /// </summary>
        private void AddMarker(Marker marker, VegasAPI.MarkerKind kind, bool check)
        {
            object[] values = NewValues();
            values[tree.Columns.IndexOf(captionColumn)] = MarkerImport.MarkerParser.FormatMarkerKind(kind, entries.Count + 1, marker.Label);
            values[tree.Columns.IndexOf(startColumn)] = marker.Position;
            values[tree.Columns.IndexOf(labelColumn)] = marker.Label;
            ScriptPortal.Vegas.Region region = marker as ScriptPortal.Vegas.Region;
            if (region != null) values[tree.Columns.IndexOf(lengthColumn)] = region.Length;
            CommandMarker command = marker as CommandMarker;
            if (command != null) values[tree.Columns.IndexOf(commentColumn)] = command.CommandType;
            AddEntry(marker, values, check);
        }

        /// <summary>
        /// A track: its name (or number) and its number.
        /// </summary>
        private void AddTrack(Track track, bool check)
        {
            object[] values = NewValues();
            values[tree.Columns.IndexOf(captionColumn)] = string.IsNullOrEmpty(track.Name) ? (track.IsVideo() ? "Video " : "Audio ") + (track.Index + 1) : track.Name;
            values[tree.Columns.IndexOf(trackColumn)] = track.Index + 1;
            values[tree.Columns.IndexOf(commentColumn)] = track.Index + 1;
            AddEntry(track, values, check);
        }

        /// <summary>
        /// Keeps the check marks the user set on the shown rows.
        /// </summary>
        private void StoreChecks(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                PickerEntry entry = node.Tag as PickerEntry;
                if (entry != null) entry.Checked = ((CheckTreeNode)node).Checked;
                StoreChecks(node.Nodes);
            }
        }

        /// <summary>
        /// Fills the tree again: the items whose caption holds the filter text (and only checked
        /// ones when asked), in the order of the column sorted on, under one row per value of the
        /// group-by column when the groups view groups by other than the caption.
        /// </summary>
        private void RebuildTree()
        {
            StoreChecks(tree.Nodes);
            int captionIndex = tree.Columns.IndexOf(captionColumn);
            TreeListColumn sortColumn = tree.Columns.Find(c => c.SortOrder != SortOrder.None);
            int sortIndex = sortColumn == null ? -1 : tree.Columns.IndexOf(sortColumn);
            NamedPair<string, TreeListColumn> groupBy = groupByCombo.Visible ? groupByCombo.SelectedItem as NamedPair<string, TreeListColumn> : null;
            int groupIndex = groupBy == null || groupBy.Second == captionColumn ? -1 : tree.Columns.IndexOf(groupBy.Second);

            List<PickerEntry> shown = entries.FindAll(e =>
                Convert.ToString(e.Values[captionIndex]).IndexOf(filterEdit.Text, StringComparison.CurrentCultureIgnoreCase) >= 0
                && (!selectedOnlyCheck.Checked || e.Checked));
            if (sortIndex >= 0)
            {
                Comparison<PickerEntry> byColumn = (a, b) => Comparer<object>.Default.Compare(a.Values[sortIndex], b.Values[sortIndex]);
                shown.Sort(sortColumn.SortOrder == SortOrder.Ascending ? byColumn : (a, b) => byColumn(b, a));
            }

            tree.BeginUpdate();
            tree.Nodes.Clear();
            Dictionary<string, TreeListNode> groups = new Dictionary<string, TreeListNode>();
            foreach (PickerEntry entry in shown)
            {
                TreeListNode parent = null;
                if (groupIndex >= 0)
                {
                    string key = Convert.ToString(entry.Values[groupIndex]);
                    if (!groups.TryGetValue(key, out parent))
                        groups.Add(key, parent = tree.AppendNode(new object[] { key }, null));
                }
                AppendEntry(entry, parent);
            }
            tree.ExpandAll();
            tree.EndUpdate();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            RebuildTree();
        }

        private void checkAllItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            tree.SetAllChecked(true);
        }

        private void uncheckAllItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            tree.SetAllChecked(false);
        }

        private void filterEdit_TextChanged(object sender, EventArgs e)
        {
            RebuildTree();
        }

        private void filterEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            filterEdit.Text = string.Empty;
        }

        private void groupByCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            RebuildTree();
        }

        private void selectedOnlyCheck_CheckedChanged(object sender, EventArgs e)
        {
            RebuildTree();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            StoreChecks(tree.Nodes);
            CheckedItems = entries.FindAll(entry => entry.Checked).ConvertAll(entry => entry.Item);
            PickerEntry focused = tree.FocusedNode == null ? null : tree.FocusedNode.Tag as PickerEntry;
            selectedItem = focused == null ? null : focused.Item;
        }
    }
}
