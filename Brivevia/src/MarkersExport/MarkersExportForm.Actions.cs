using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using ScriptPortal.Vegas;
using Brivevia.Markers.ExportWriters;
using Brivevia.Timeline.Markers;
using VegasAPI;
using VegasHost;
using Text;
using agb;
using agl;
using App.Project.Ranges;
using App.Tracks.Selection;

namespace MarkersExport
{
	internal partial class MarkersExportForm
	{
		/// <summary>
		/// The fields a custom export pattern can hold, each written into the pattern as its name
		/// in braces.
		/// </summary>
		private enum SubtitleFormat
		{
			[Description("Position")]
			Timeline,
			[Description("Position (clock time)")]
			Time,
			[Description("Number")]
			MarkerNumber,
			[Description("Label")]
			MarkerName,
			[Description("Position (chapter time)")]
			AppleChapter,
			[Description("Chapter name")]
			ChapterName,
			[Description("Position (frames)")]
			DvdPrimaryChapters,
			[Description("End")]
			DvdAtChapters,
			[Description("End (frames)")]
			DvdSecondaryChapters,
			[Description("Comment")]
			Comment,
			[Description("Command type")]
			Description,
			[Description("Length")]
			Length,
		}

		/// <summary>
		/// Fills the controls the constructor leaves: the export formats and the saved date format.
		/// </summary>
		private void gxh()
		{
			AlertPresets.AlertPresetHelpers.dhn(comboBoxEdit3, agk.SubtitleFormat.BriveviaXml);
			textEdit2.Text = options.ExportPatterns.Count > 0 ? options.ExportPatterns[0].Extension : new MarkerExportPattern().Extension;
			if (options.CustomDateFormat != null)
				comboBoxEdit8.Text = options.CustomDateFormat;
			checkEdit1.Checked = true;
		}

		/// <summary>
		/// Shows the settings that go with the chosen format and move.
		/// </summary>
		private void gxg()
		{
			if (isInitializing)
				return;
			xtraTabControl2.SelectedTabPage = Equals(comboBoxEdit3.EditValue, agk.SubtitleFormat.Custom) ? xtraTabPage5 : xtraTabPage7;
			TimelineMove move = comboBoxEdit7.EditValue is TimelineMove ? (TimelineMove)comboBoxEdit7.EditValue : TimelineMove.MoveLeft;
			xtraTabControl3.SelectedTabPage = move >= TimelineMove.MoveNearest && move <= TimelineMove.MovePrevious ? xtraTabPage10 : xtraTabPage9;
		}

		private void gym(object sender, EventArgs e)
		{
			gxg();
		}

		private void comboBoxEdit3_EditValueChanged(object sender, EventArgs e)
		{
			gxg();
		}

		private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			saveFileDialog1.FileName = buttonEdit1.Text;
			if (saveFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
				buttonEdit1.Text = saveFileDialog1.FileName;
		}

		/// <summary>
		/// Puts the field chosen in the lookup into the pattern at the caret.
		/// </summary>
		private void dropDownButton1_Click(object sender, EventArgs e)
		{
			if (lookUpEdit1.EditValue == null)
				return;
			selectedFormat = (SubtitleFormat)lookUpEdit1.EditValue;
			memoEdit1.SelectedText = "{" + selectedFormat + "}";
		}

		private void patternListEditor_SelectedIndexChanged(object sender, EventArgs e)
		{
			MarkerExportPattern pattern = patternListEditor.SelectedItem as MarkerExportPattern;
			if (pattern == null)
				return;
			memoEdit1.Text = pattern.Value;
			comboBoxEdit6.EditValue = pattern.Encoding;
			checkEdit1.Checked = pattern.WriteBOM;
			comboBoxEdit5.EditValue = pattern.TimeFormat;
			textEdit2.Text = pattern.Extension;
		}

		/// <summary>
		/// The current pattern and its settings become a new preset, which the options keep.
		/// </summary>
		private void patternListEditor_ItemRequested(object sender, EventArgs e)
		{
			MarkerExportPattern pattern = new MarkerExportPattern();
			pattern.Name = memoEdit1.Text.Replace(Environment.NewLine, " ");
			pattern.Value = memoEdit1.Text;
			pattern.MarkerType = (MarkerKind)comboBoxEdit1.EditValue;
			pattern.Encoding = (Helpers.EncodingType)comboBoxEdit6.EditValue;
			pattern.WriteBOM = checkEdit1.Checked;
			pattern.TimeFormat = (RulerFormat)comboBoxEdit5.EditValue;
			pattern.Extension = textEdit2.Text;
			patternListEditor.NewItem = pattern;
		}

		/// <summary>
		/// The options keep the presets as the list editor leaves them.
		/// </summary>
		private void patternListEditor_ListChanged(object sender, EventArgs e)
		{
			options.SaveToOwner();
		}

		/// <summary>
		/// Lets the user choose the marker file to import.
		/// </summary>
		private void dropDownButton2_Click(object sender, EventArgs e)
		{
			openFileDialog1.FileName = textEdit1.Text;
			if (openFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
				textEdit1.Text = openFileDialog1.FileName;
		}

		/// <summary>
		/// Reads the marker file into the project.
		/// </summary>
		private void ImportFile(string fileName)
		{
			int count = MarkerImport.MarkerParser.Import(fileName, this, (RulerFormat)comboBoxEdit9.EditValue);
			labelControl7.Text = count + " markers imported from " + Path.GetFileName(fileName);
		}

		private void labelControl13_Click(object sender, EventArgs e)
		{
			MarkerImport.MarkerParser.ShowHelp(TextHelpers.HelpTopic);
		}

		/// <summary>
		/// Runs what the open page sets out: export, move, keep or delete, or markers from events.
		/// </summary>
		private void simpleButton1_Click(object sender, EventArgs e)
		{
			try
			{
				if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
					labelControl7.Text = Export(buttonEdit1.Text) + " markers exported";
				else if (xtraTabControl1.SelectedTabPage == xtraTabPage2)
					ImportFile(textEdit1.Text);
				else if (xtraTabControl1.SelectedTabPage == xtraTabPage3)
					labelControl7.Text = MoveMarkers() + " markers moved";
				else if (xtraTabControl1.SelectedTabPage == xtraTabPage4)
					labelControl7.Text = KeepDelete() + " events deleted";
				else if (xtraTabControl1.SelectedTabPage == xtraTabPage11)
					labelControl7.Text = MarkersFromEvents() + " markers added";
			}
			catch (Exception ex)
			{
				labelControl7.Text = ex.Message;
			}
		}

		#region Export

		/// <summary>
		/// The project's markers of the chosen kind in the chosen range, in position order.
		/// </summary>
		private MarkersInfo CollectMarkers()
		{
			MarkerKind kind = (MarkerKind)comboBoxEdit1.EditValue;
			Timecode start = Timecode.FromNanos(long.MinValue), end = Timecode.FromNanos(long.MaxValue);
			Timecode cursor = VegasState.Vegas.Transport.CursorPosition;
			switch ((RenderRange)barEditItem1.EditValue)
			{
				case RenderRange.BeforeCursor:
					end = cursor;
					break;
				case RenderRange.AfterCursor:
					start = cursor;
					break;
				case RenderRange.LoopRegion:
					start = VegasState.Vegas.Transport.SelectionStart;
					end = start + VegasState.Vegas.Transport.SelectionLength;
					break;
			}
			string commandType = string.IsNullOrEmpty(comboBoxEdit4.Text) ? null : comboBoxEdit4.Text;
			MarkersInfo markers = new MarkersInfo();
			markers.AddMarkersByFlags(start, end, kind == MarkerKind.Marker, kind == MarkerKind.Region, kind == MarkerKind.CommandMarker,
				kind == MarkerKind.CDMarker, kind == MarkerKind.CDRegion, commandType);
			markers.SortByPosition();
			return markers;
		}

		private Encoding SelectedEncoding()
		{
			bool bom = checkEdit1.Checked;
			switch ((Helpers.EncodingType)comboBoxEdit6.EditValue)
			{
				case Helpers.EncodingType.UTF7:
					return new UTF7Encoding();
				case Helpers.EncodingType.UTF8:
					return new UTF8Encoding(bom);
				case Helpers.EncodingType.UTF16:
					return new UnicodeEncoding(false, bom);
				case Helpers.EncodingType.UTF32:
					return new UTF32Encoding(false, bom);
				default:
					return Encoding.Default;
			}
		}

		/// <summary>
		/// Writes the markers to the file in the chosen format; returns how many were written.
		/// </summary>
		internal int Export(string fileName)
		{
			if (string.IsNullOrEmpty(fileName))
				throw new ArgumentException("Choose the file to export to.");
			MarkersInfo markers = CollectMarkers();
			RulerFormat timeFormat = (RulerFormat)comboBoxEdit5.EditValue;
			Encoding encoding = SelectedEncoding();
			StringBuilder text = new StringBuilder();
			switch ((agk.SubtitleFormat)comboBoxEdit3.EditValue)
			{
				case agk.SubtitleFormat.BriveviaXml:
					using (StringWriter writer = new EncodedWriter(text, encoding))
						new XmlSerializer(typeof(MarkersInfo)).Serialize(writer, markers);
					break;
				case agk.SubtitleFormat.DvdArchitectChapters:
				case agk.SubtitleFormat.PositionList:
					MarkerTextExporter exporter = new MarkerTextExporter((MarkerKind)comboBoxEdit1.EditValue, qm.TakeNameSource.Empty, fileName, checkEdit2.Checked, 0,
						null, null, null, (agk.SubtitleFormat)comboBoxEdit3.EditValue == agk.SubtitleFormat.DvdArchitectChapters ? RulerFormat.AbsoluteFrames : timeFormat);
					exporter.SkipDuplicates = false;
					foreach (MarkerInfo marker in markers)
						exporter.AddRecord(marker.Position, marker.Label, marker.Comment, marker.Command);
					return exporter.Save(encoding);
				case agk.SubtitleFormat.DvdArchitectSubtitles:
					for (int i = 0; i < markers.Count; i++)
						text.Append(i + 1).Append('\t').Append(markers[i].Position.ToString(timeFormat)).Append('\t').Append(EndOf(markers, i).ToString(timeFormat)).Append('\t').AppendLine(markers[i].Label);
					break;
				case agk.SubtitleFormat.YouTubeSubtitles:
					for (int i = 0; i < markers.Count; i++)
						text.Append(Clock(markers[i].Position, '.', false)).Append(',').AppendLine(Clock(EndOf(markers, i), '.', false)).AppendLine(markers[i].Label).AppendLine();
					break;
				case agk.SubtitleFormat.SubRip:
					for (int i = 0; i < markers.Count; i++)
						text.AppendLine((i + 1).ToString(CultureInfo.InvariantCulture)).Append(Clock(markers[i].Position, ',', true)).Append(" --> ").AppendLine(Clock(EndOf(markers, i), ',', true)).AppendLine(markers[i].Label).AppendLine();
					break;
				case agk.SubtitleFormat.MatroskaChapters:
					MatroskaChapters chapters = new MatroskaChapters();
					EditionEntry edition = new EditionEntry();
					chapters.EditionEntries.Add(edition);
					foreach (MarkerInfo marker in markers)
					{
						ChapterAtom atom = new ChapterAtom();
						atom.StartTime = marker.Position;
						if (marker.LengthNanos != 0)
							atom.EndTime = marker.End;
						ChapterDisplay display = new ChapterDisplay();
						display.ChapterString = marker.Label;
						atom.ChapterDisplays.Add(display);
						edition.ChapterAtoms.Add(atom);
					}
					using (StringWriter writer = new EncodedWriter(text, encoding))
						new XmlSerializer(typeof(MatroskaChapters)).Serialize(writer, chapters);
					break;
				case agk.SubtitleFormat.Csv:
				case agk.SubtitleFormat.Tsv:
					string separator = (agk.SubtitleFormat)comboBoxEdit3.EditValue == agk.SubtitleFormat.Csv ? "," : "\t";
					text.AppendLine(string.Join(separator, "Position", "Length", "Label", "Comment"));
					foreach (MarkerInfo marker in markers)
						text.AppendLine(string.Join(separator, Field(marker.Position.ToString(timeFormat), separator), Field(marker.Length.ToString(timeFormat), separator), Field(marker.Label, separator), Field(marker.Comment, separator)));
					break;
				case agk.SubtitleFormat.Custom:
					for (int i = 0; i < markers.Count; i++)
						text.AppendLine(ApplyPattern(memoEdit1.Text, markers, i, timeFormat));
					break;
				default:
					throw new NotSupportedException(Core.CoreLibrary.ToDisplayString((agk.SubtitleFormat)comboBoxEdit3.EditValue) + ": it goes into a video file, which this window does not write.");
			}
			if (checkEdit2.Checked)
				File.AppendAllText(fileName, text.ToString(), encoding);
			else
				File.WriteAllText(fileName, text.ToString(), encoding);
			return markers.Count;
		}

		/// <summary>
		/// Collects text for a file in the given encoding, so XML written to it names that encoding.
		/// </summary>
		private sealed class EncodedWriter : StringWriter
		{
			private readonly Encoding encoding;

			public EncodedWriter(StringBuilder text, Encoding encoding) : base(text, CultureInfo.InvariantCulture)
			{
				this.encoding = encoding;
			}

			public override Encoding Encoding
			{
				get { return encoding; }
			}
		}

		/// <summary>
		/// Where a marker's text ends: a region's end, otherwise the next marker or, for the last,
		/// one second later.
		/// </summary>
		private static Timecode EndOf(MarkersInfo markers, int index)
		{
			MarkerInfo marker = markers[index];
			if (marker.LengthNanos != 0)
				return marker.End;
			return index + 1 < markers.Count ? markers[index + 1].Position : marker.Position + MarkerImport.MarkerParser.OneSecond;
		}

		/// <summary>
		/// Clock time with milliseconds after the separator, hours in two digits when padded.
		/// </summary>
		private static string Clock(Timecode time, char separator, bool padHours)
		{
			TimeSpan span = TimeSpan.FromTicks(Math.Max(0, time.Nanos));
			return string.Format(CultureInfo.InvariantCulture, padHours ? "{0:00}:{1:00}:{2:00}{3}{4:000}" : "{0}:{1:00}:{2:00}{3}{4:000}",
				(int)span.TotalHours, span.Minutes, span.Seconds, separator, span.Milliseconds);
		}

		/// <summary>
		/// A CSV field holding the separator or a quote is quoted, its quotes doubled.
		/// </summary>
		private static string Field(string value, string separator)
		{
			value = value ?? string.Empty;
			if (separator == "," && (value.Contains(",") || value.Contains("\"")))
				return "\"" + value.Replace("\"", "\"\"") + "\"";
			return value.Replace(separator, " ");
		}

		/// <summary>
		/// The pattern with each field in braces replaced by that field of the marker.
		/// </summary>
		private static string ApplyPattern(string pattern, MarkersInfo markers, int index, RulerFormat timeFormat)
		{
			MarkerInfo marker = markers[index];
			foreach (SubtitleFormat field in Enum.GetValues(typeof(SubtitleFormat)))
			{
				string value;
				switch (field)
				{
					case SubtitleFormat.Timeline: value = marker.Position.ToString(timeFormat); break;
					case SubtitleFormat.Time: value = marker.Position.ToString(RulerFormat.Time); break;
					case SubtitleFormat.MarkerNumber: value = (index + 1).ToString(CultureInfo.InvariantCulture); break;
					case SubtitleFormat.MarkerName: value = marker.Label; break;
					case SubtitleFormat.AppleChapter: value = Clock(marker.Position, '.', true); break;
					case SubtitleFormat.ChapterName: value = string.IsNullOrEmpty(marker.Label) ? "Chapter " + (index + 1) : marker.Label; break;
					case SubtitleFormat.DvdPrimaryChapters: value = marker.Position.ToString(RulerFormat.AbsoluteFrames); break;
					case SubtitleFormat.DvdAtChapters: value = EndOf(markers, index).ToString(timeFormat); break;
					case SubtitleFormat.DvdSecondaryChapters: value = EndOf(markers, index).ToString(RulerFormat.AbsoluteFrames); break;
					case SubtitleFormat.Comment: value = marker.Comment; break;
					case SubtitleFormat.Description: value = marker.Command; break;
					default: value = marker.Length.ToString(timeFormat); break;
				}
				pattern = pattern.Replace("{" + field + "}", value ?? string.Empty);
			}
			return pattern;
		}

		#endregion

		#region Timeline tools

		/// <summary>
		/// Moves or spaces the markers of the chosen kind; returns how many changed.
		/// </summary>
		internal int MoveMarkers()
		{
			MarkerKind kind = (MarkerKind)comboBoxEdit2.EditValue;
			List<Marker> markers = new List<Marker>();
			foreach (Marker marker in MarkerImport.MarkerParser.GetMarkers(kind))
				if (string.IsNullOrEmpty(comboBoxEdit11.Text) || !(marker is CommandMarker) || ado.StringHelper.AreEqual(((CommandMarker)marker).CommandType, comboBoxEdit11.Text))
					markers.Add(marker);
			markers.Sort((a, b) => a.Position.CompareTo(b.Position));
			Timecode amount = timecodeEditor1.Value;
			Timecode cursor = VegasState.Vegas.Transport.CursorPosition;
			TimelineMove move = (TimelineMove)comboBoxEdit7.EditValue;
			int changed = 0;
			switch (move)
			{
				case TimelineMove.MoveLeft:
				case TimelineMove.MoveRight:
					foreach (Marker marker in markers)
						marker.Position = move == TimelineMove.MoveLeft ? marker.Position - amount : marker.Position + amount;
					return markers.Count;
				case TimelineMove.MoveNearest:
				case TimelineMove.MoveNext:
				case TimelineMove.MovePrevious:
					Marker found = null;
					foreach (Marker marker in markers)
					{
						if (move == TimelineMove.MoveNext && marker.Position <= cursor) continue;
						if (move == TimelineMove.MovePrevious && marker.Position >= cursor) continue;
						if (found == null || Math.Abs((marker.Position - cursor).Nanos) < Math.Abs((found.Position - cursor).Nanos))
							found = marker;
					}
					if (found == null)
						return 0;
					found.Position = cursor;
					return 1;
				case TimelineMove.SetDistance:
				case TimelineMove.IncreaseDistance:
				case TimelineMove.DecreaseDistance:
					// The first marker stays; each gap to the next is set to, or changed by, the amount.
					Timecode shift = new Timecode();
					for (int i = 1; i < markers.Count; i++)
					{
						Timecode gap = markers[i].Position + shift - markers[i - 1].Position;
						Timecode wanted = move == TimelineMove.SetDistance ? amount : move == TimelineMove.IncreaseDistance ? gap + amount : gap - amount;
						shift = shift + (wanted - gap);
						markers[i].Position = markers[i - 1].Position + wanted;
						changed++;
					}
					return changed;
				default:
					foreach (Marker marker in markers)
					{
						Region region = marker as Region;
						if (region == null) continue;
						region.Length = move == TimelineMove.SetLength ? amount : move == TimelineMove.IncreaseLength ? region.Length + amount : region.Length - amount;
						changed++;
					}
					return changed;
			}
		}

		/// <summary>
		/// The spans of the regions, or of the markers taken in pairs (first to second, third to
		/// fourth, ...).
		/// </summary>
		private static List<Ranges2.TimeRange2<Timecode>> Spans(KeepDeleteMode mode)
		{
			List<Ranges2.TimeRange2<Timecode>> spans = new List<Ranges2.TimeRange2<Timecode>>();
			if (mode == KeepDeleteMode.KeepInsideRegions || mode == KeepDeleteMode.DeleteInsideRegions)
			{
				foreach (Region region in VegasState.Project.Regions)
					spans.Add(new Ranges2.TimeRange2<Timecode>(region.Position, region.End));
				return spans;
			}
			List<Marker> markers = new List<Marker>(VegasState.Project.Markers);
			markers.Sort((a, b) => a.Position.CompareTo(b.Position));
			for (int i = 0; i + 1 < markers.Count; i += 2)
				spans.Add(new Ranges2.TimeRange2<Timecode>(markers[i].Position, markers[i + 1].Position));
			return spans;
		}

		/// <summary>
		/// Deletes the events of the tracks in scope that lie wholly inside the spans (Delete
		/// modes) or wholly outside every span (Keep modes); with a scope that takes markers and
		/// regions along, the markers in the deleted stretch go too. Returns the events deleted.
		/// </summary>
		internal int KeepDelete()
		{
			KeepDeleteMode mode = (KeepDeleteMode)comboBoxEdit12.EditValue;
			TrackScope scope = (TrackScope)comboBoxEdit13.EditValue;
			bool keep = mode == KeepDeleteMode.KeepInsideRegions || mode == KeepDeleteMode.KeepBetweenMarkers;
			List<Ranges2.TimeRange2<Timecode>> spans = Spans(mode);
			int deleted = 0;
			foreach (Track track in VegasState.Project.Tracks)
			{
				if (scope != TrackScope.AllTracksMarkersAndRegions && !track.Selected)
					continue;
				foreach (TrackEvent trackEvent in new List<TrackEvent>(track.Events))
				{
					bool inside = spans.Exists(s => s.Contains(trackEvent.Start, true) && s.Contains(trackEvent.End, true));
					bool outside = !spans.Exists(s => s.Overlaps(new Ranges2.TimeRange2<Timecode>(trackEvent.Start, trackEvent.End), false));
					if (keep ? outside : inside)
					{
						track.Events.Remove(trackEvent);
						deleted++;
					}
				}
			}
			if (scope != TrackScope.AffectedTracks && !keep)
				VegasState.Project.Markers.RemoveAll(m => spans.Exists(s => s.Contains(m.Position, false)));
			return deleted;
		}

		/// <summary>
		/// Adds a marker named after the event at the start, the end or both of each (selected)
		/// event; with a command type, command markers of that type. Returns how many were added.
		/// </summary>
		internal int MarkersFromEvents()
		{
			SpanMode span = (SpanMode)comboBoxEdit14.EditValue;
			string commandType = comboBoxEdit10.Text;
			int added = 0;
			foreach (TrackEvent trackEvent in EventMarkers.EventMarkerHelper.GetSelectedEvents<TrackEvent>(checkEdit4.Checked))
			{
				List<Timecode> times = new List<Timecode>();
				if (span != SpanMode.EventEnd) times.Add(trackEvent.Start);
				if (span != SpanMode.EventStart) times.Add(trackEvent.End);
				foreach (Timecode time in times)
				{
					MarkerInfo marker = new MarkerInfo { Position = time, Label = trackEvent.Name };
					marker.MarkerKind = string.IsNullOrEmpty(commandType) ? MarkerKind.Marker : MarkerKind.CommandMarker;
					marker.Command = string.IsNullOrEmpty(commandType) ? null : commandType;
					marker.Commit();
					added++;
				}
			}
			return added;
		}

		#endregion
	}
}
