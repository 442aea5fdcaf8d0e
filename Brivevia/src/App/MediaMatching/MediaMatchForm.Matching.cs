using System;
using System.Collections.Generic;
using DevExpress.XtraBars;
using ScriptPortal.Vegas;
using Text;
using VegasHost;

namespace App.MediaMatching
{
    using Media = ScriptPortal.Vegas.Media;

    internal partial class MediaMatchForm
    {
        /// <summary>
        /// Lists the project's media once the panel shows.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!TextHelpers.IsDesignMode(this))
                directionPicker1.Init();
        }

        /// <summary>
        /// One entry per listed media, with the field order its video has now.
        /// </summary>
        private void directionPicker1_MediaChanged(object sender, EventArgs e)
        {
            _matches = new List<MatchEntry>();
            foreach (Media media in directionPicker1.MediaList)
            {
                MatchEntry entry = new MatchEntry();
                entry.KeyString = media.FilePath;
                entry.FieldOrder = media.GetVideoStreamByIndex(0).FieldOrder;
                _matches.Add(entry);
                ShowEntry(media, entry);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            directionPicker1.Init();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            directionPicker1.SelectAll(true);
        }

        private void btnSelectNone_Click(object sender, EventArgs e)
        {
            directionPicker1.SelectAll(false);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            foreach (Media media in directionPicker1.RemoveChecked())
                _matches.Remove(EntryOf(media));
        }

        /// <summary>
        /// The chosen field order goes to every checked entry.
        /// </summary>
        private void cmbFieldOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo is filled in the constructor, before any entry exists.
            if (_matches == null)
                return;
            foreach (Media media in directionPicker1.CheckedMedia)
            {
                MatchEntry entry = EntryOf(media);
                entry.FieldOrder = (VideoFieldOrder)cmbFieldOrder.EditValue;
                ShowEntry(media, entry);
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            ApplyMatches();
        }

        private void bbiOk_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplyMatches();
            CloseHost();
        }

        private void bbiCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            CloseHost();
        }

        /// <summary>
        /// The checked entries are the enabled ones; each writes its field order to the video of
        /// the project's media with its key.
        /// </summary>
        private void ApplyMatches()
        {
            List<Media> picked = directionPicker1.CheckedMedia;
            foreach (MatchEntry entry in _matches)
            {
                Media media = VegasState.Project.MediaPool.Find(entry.KeyString);
                entry.Enabled = media != null && picked.Contains(media);
                if (entry.Enabled)
                    media.GetVideoStreamByIndex(0).FieldOrder = entry.FieldOrder;
            }
        }

        private MatchEntry EntryOf(Media media)
        {
            return _matches.Find(delegate(MatchEntry entry) { return entry.KeyString == media.FilePath; });
        }

        private void ShowEntry(Media media, MatchEntry entry)
        {
            directionPicker1.SetVariant(media, entry.KeyString + " (" + entry.FieldOrder + ")");
        }

        /// <summary>
        /// Closes the host window that shows the panel.
        /// </summary>
        private void CloseHost()
        {
            IDockView host = Parent as IDockView;
            if (host != null && host.DockWindow != null)
                host.DockWindow.Close();
        }
    }
}
