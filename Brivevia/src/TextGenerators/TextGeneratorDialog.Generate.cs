using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ScriptPortal.Vegas;
using App.Extension;
using du;
using VegasHost;
using VegasAPI;

namespace TextGenerators
{
    internal partial class TextGeneratorDialog
    {
        /// <summary>
        /// The generator's options are offered only while a generator is chosen.
        /// </summary>
        private void OnTextGeneratorChanged(object sender, EventArgs e)
        {
            optionsButton.Enabled = textGeneratorCombo.SelectedIndex >= 0;
        }

        /// <summary>
        /// Each numbering format has its page.
        /// </summary>
        private void OnNumberingFormatChanged(object sender, EventArgs e)
        {
            if (numberingFormatCombo.SelectedIndex >= 0)
                tabControl.SelectedIndex = numberingFormatCombo.SelectedIndex;
        }

        private void OnBrowse(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                fileNameEdit.Text = openFileDialog.FileName;
                importFileCheck.Checked = true;
            }
        }

        private void OnExportBrowse(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                exportFileNameEdit.Text = saveFileDialog.FileName;
        }

        /// <summary>
        /// The values of the run: the selected events' texts, the imported file's lines, or the chosen numbering format's
        /// range (integer, fractional, timecode, date/time or the typed list).
        /// </summary>
        private ValueRangeBase CreateRange()
        {
            events = null;
            if (selectedEventsCheck.Checked)
            {
                events = new List<TrackEvent>(EventMarkers.EventMarkerHelper.GetSelectedEvents<TrackEvent>(true));
                return new TextListRange(events.ConvertAll(GetSourceText).ToArray());
            }
            if (importFileCheck.Checked)
                return new TextListRange(File.ReadAllLines(fileNameEdit.Text));
            switch ((NumberingFormat)numberingFormatCombo.EditValue)
            {
                case NumberingFormat.Fractional:
                    return new FractionalRange((double)spinEdit5.Value, (double)spinEdit6.Value, (double)spinEdit7.Value);
                case NumberingFormat.Timecode:
                    return new TimecodeRange(startTimecodeEditor.Value, endTimecodeEditor.Value, stepTimecodeEditor.Value, (RulerFormat)rulerFormatCombo.EditValue);
                case NumberingFormat.DateTime:
                    return new DateRange(startDateEdit.DateTime, endDateEdit.DateTime, (long)spinEdit4.Value, (TimeUnit)timeUnitCombo.EditValue, dateFormatCombo.Text);
                case NumberingFormat.Text:
                    return new TextListRange(memoEdit2.Lines);
                default:
                    return new IntegerRange((long)spinEdit1.Value, (long)spinEdit2.Value, (long)spinEdit3.Value, 0);
            }
        }

        /// <summary>
        /// The text the source combo names for a selected event: its take's name, its media's
        /// file name or path, the file's dates in the chosen format, or the text of the file
        /// beside it named after it with .txt; the host's own media notes are not in its files.
        /// </summary>
        private string GetSourceText(TrackEvent trackEvent)
        {
            Media media = trackEvent.ActiveTake == null ? null : trackEvent.ActiveTake.Media;
            string path = media == null ? null : media.FilePath;
            switch ((SourceNameKind)sourceNameCombo.EditValue)
            {
                case SourceNameKind.ActiveTakeName: return trackEvent.ActiveTake == null ? string.Empty : trackEvent.ActiveTake.Name;
                case SourceNameKind.MediaFileName: return Path.GetFileName(path);
                case SourceNameKind.MediaFilePath: return path;
                case SourceNameKind.FileCreatedDate: return File.GetCreationTime(path).ToString(sourceDateFormatCombo.Text);
                case SourceNameKind.FileModifiedDate: return File.GetLastWriteTime(path).ToString(sourceDateFormatCombo.Text);
                case SourceNameKind.TextFromMediaFile: return File.Exists(path + ".txt") ? File.ReadAllText(path + ".txt") : string.Empty;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// The texts of the range, from its first value to its last; null when the range is
        /// refused.
        /// </summary>
        internal List<string> GetValues()
        {
            range = CreateRange();
            if (!range.Validate(this))
                return null;
            List<string> values = new List<string>();
            // Count is the layout's estimate (months and years count as 30 and 365 days), so the
            // values run until the range reaches its end.
            range.Rewind();
            while (true)
            {
                values.Add(range.ToString());
                if (range.IsAtLimit())
                    break;
                range.Reset();
            }
            return values;
        }

        private void OnPreview(object sender, EventArgs e)
        {
            List<string> values = GetValues();
            if (values != null)
                memoEdit1.Lines = values.ToArray();
        }

        /// <summary>
        /// Adds a video track with one text event per value, each one interval long and placed
        /// one after the other from the cursor (or over its selected event), made with the chosen text generator; with an
        /// export file, the values are written there too.
        /// </summary>
        private void OnGenerate(object sender, EventArgs e)
        {
            List<string> values = GetValues();
            if (values == null)
                return;
            if (exportFileNameEdit.Text.Length > 0)
            {
                File.WriteAllLines(exportFileNameEdit.Text, values.ToArray());
                ExtensionMain.Settings.Set(StringTable.ExportFileNameKey(), exportFileNameEdit.Text);
            }
            if (importFileCheck.Checked)
                ExtensionMain.Settings.Set(StringTable.ImportFileNameKey(), fileNameEdit.Text);
            ExtensionMain.Settings.Set(StringTable.TextGeneratorPluginKey(), (Enum)(TextGeneratorPlugin)((Tuples.NamedPair<string, TextGeneratorPlugin>)textGeneratorCombo.SelectedItem));
            ExtensionMain.Settings.SaveToOwner();

            PlugInNode generator = titlesPlugIn ?? PlugInNodes.PlugInNodeHelpers.GetPlugIn(Strings.ResourceStrings.Text17, ScriptPortal.Vegas.PlugInKind.Generator);
            Project project = VegasState.Vegas.Project;
            VideoTrack track = new VideoTrack(project.Tracks.Count, generator.Name);
            project.Tracks.Add(track);
            Timecode start = VegasState.Vegas.Transport.CursorPosition;
            for (int i = 0; i < values.Count; i++)
            {
                // From selected events, each text takes its event's place and length.
                VideoEvent textEvent = events != null ? new VideoEvent(events[i].Start, events[i].Length, values[i]) : new VideoEvent(start, range.Interval, values[i]);
                track.Events.Add(textEvent);
                textEvent.AddTake(new Media(generator.Name).GetVideoStreamByIndex(0));
                start = start + range.Interval;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
