using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using App.Extension;
using du;
using Messaging;
using ScriptPortal.Vegas;
using VegasHost;

namespace App.ProjectSettings
{
    using Media = ScriptPortal.Vegas.Media;

    internal partial class ProjectSettingsForm
    {
        /// <summary>
        /// Set after OK when the text was saved to a file; yjq is that file.
        /// </summary>
        internal bool yjp;
        internal string yjq;

        /// <summary>
        /// The offset editors are used only while the offset option is on.
        /// </summary>
        private void UpdateState()
        {
            teOffset.Enabled = cmbOffsetSign.Enabled = checkEdit3.Checked;
        }

        private void OnOptionChanged(object sender, EventArgs e)
        {
            UpdateState();
        }

        /// <summary>
        /// The time added to each file's date: the offset with its sign, when the option is on.
        /// </summary>
        private TimeSpan Offset
        {
            get
            {
                if (!checkEdit3.Checked)
                    return TimeSpan.Zero;
                TimeSpan offset = (TimeSpan)teOffset.EditValue;
                return cmbOffsetSign.SelectedIndex == 1 ? offset.Negate() : offset;
            }
        }

        /// <summary>
        /// One line per media: the template with {0} the file name, {1} the file's date (UTC plus
        /// the offset), {2} its type and {3} its length (the event's, or the media's own); the
        /// selected events' media when the timeline option is on, else every media of the project.
        /// </summary>
        internal string BuildText()
        {
            StringBuilder text = new StringBuilder();
            foreach (KeyValuePair<Media, Timecode> item in GetMedia())
                text.AppendLine(new MediaInfoRecord(item.Key, item.Value, Offset).Format(memoEdit1.Text));
            return text.ToString();
        }

        private List<KeyValuePair<Media, Timecode>> GetMedia()
        {
            List<KeyValuePair<Media, Timecode>> media = new List<KeyValuePair<Media, Timecode>>();
            if (chkTimeline.Checked)
            {
                foreach (Track track in VegasState.Vegas.Project.Tracks)
                    foreach (TrackEvent trackEvent in track.Events)
                        if (trackEvent.Selected && trackEvent.ActiveTake != null)
                            media.Add(new KeyValuePair<Media, Timecode>(trackEvent.ActiveTake.Media, trackEvent.Length));
            }
            else
                foreach (Media item in VegasState.Vegas.Project.MediaPool)
                    media.Add(new KeyValuePair<Media, Timecode>(item, item.Length));
            return media;
        }

        /// <summary>
        /// OK shows the text and keeps the template and option; with the file option on, the text
        /// is written to a file beside the project (or in the data folder), which the text
        /// generator then reads.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            string text;
            try
            {
                text = BuildText();
            }
            catch (FormatException ex)
            {
                MessageBus.ShowError(this, StringTable.ProjectSettings_TemplateError(), ex);
                return;
            }
            memoEdit2.Text = text;
            ExtensionMain.Settings.Set(StringTable.ProjectSettings_TextKey(), memoEdit1.Text);
            ExtensionMain.Settings.Set(StringTable.ProjectSettings_OptionKey(), chkSaved.Checked);
            ExtensionMain.Settings.SaveToOwner();
            if (chkSaved.Checked)
            {
                string projectFile = VegasState.Vegas.Project.FilePath;
                _lastFolder = projectFile != null ? Path.GetDirectoryName(projectFile) : ExtensionMain.DataFolder;
                yjq = Path.Combine(_lastFolder, StringTable.ProjectSettings_FileName() + ".txt");
                File.WriteAllText(yjq, text);
                yjp = true;
            }
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private sealed partial class MediaInfoRecord
        {
            public MediaInfoRecord(Media media, Timecode length, TimeSpan offset)
            {
                _fileName = Path.GetFileName(media.FilePath);
                _type = Path.GetExtension(media.FilePath).TrimStart('.');
                _dateModified = File.Exists(media.FilePath) ? File.GetLastWriteTimeUtc(media.FilePath) + offset : DateTime.MinValue;
                _length = length.ToString();
                _dimensions = _fps = _audio = string.Empty;
            }

            public string Format(string template)
            {
                return string.Format(template, _fileName, _dateModified, _type, _length, _dimensions, _fps, _audio);
            }
        }
    }
}
