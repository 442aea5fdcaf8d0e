using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using ScriptPortal.Vegas;
using App.Extension;
using Brivevia.Timeline.Snapshots;
using SnapshotBrowserForms;
using TimelineScanning;
using VegasHost;
using WindowHooks;

namespace SnapshotForms
{
	internal partial class SnapshotCaptureForm
	{
		/// <summary>
		/// Shows the format and deinterlace method the dialog was opened with; where bitmap
		/// capture is limited the constructor has already forced PNG.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			if (cbJPEG.Enabled)
			{
				cbJPEG.Checked = _options.CaptureFormat == ImageFileFormat.JPEG;
				cbPNG.Checked = _options.CaptureFormat == ImageFileFormat.PNG;
			}
			AlertPresets.AlertPresetHelpers.FillEnumCombo(cboDeinterlace, _options.DeinterlaceMethod);
			base.OnLoad(e);
		}

		/// <summary>
		/// OK saves a snapshot in each checked format at each position the source gives
		/// (bookmarks, markers, region starts, or Count positions across the selection, Interval
		/// apart or at random), adds them to the snapshot folder's index and tells the browser.
		/// Without a format or a position the dialog stays open and marks what is missing.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			if (DialogResult == DialogResult.OK)
			{
				List<ImageFileFormat> formats = new List<ImageFileFormat>();
				if (cbJPEG.Checked) formats.Add(ImageFileFormat.JPEG);
				if (cbPNG.Checked) formats.Add(ImageFileFormat.PNG);
				_options.Count = (int)nudCaptureCount.Value;
				_options.Interval = ruler.Value.Nanos;
				_options.Random = checkEdit2.Checked;
				_options.DeinterlaceMethod = (DeinterlaceMethod)cboDeinterlace.EditValue;
				List<KeyValuePair<Timecode, string>> positions = CapturePositions();
				_DXErrorProvider.SetError(grpFormat, formats.Count == 0 ? lblGenerate.Text + " " : null);
				_DXErrorProvider.SetError(cboBookmarks, positions.Count == 0 ? lblGenerate.Text + " " : null);
				if (formats.Count == 0 || positions.Count == 0)
				{
					e.Cancel = true;
					return;
				}
				_options.SaveToOwner();
				Capture(formats, positions);
			}
			base.OnClosing(e);
		}

		private List<KeyValuePair<Timecode, string>> CapturePositions()
		{
			List<KeyValuePair<Timecode, string>> positions = new List<KeyValuePair<Timecode, string>>();
			switch (cboBookmarks.SelectedIndex)
			{
				case 0:
					foreach (Brivevia.Timeline.Bookmarks.Bookmark bookmark in _bookmarks)
						positions.Add(new KeyValuePair<Timecode, string>(bookmark.Position, bookmark.Name));
					break;
				case 1:
					foreach (Marker marker in VegasState.Vegas.Project.Markers)
						positions.Add(new KeyValuePair<Timecode, string>(marker.Position, marker.Label));
					break;
				case 2:
					foreach (Region region in VegasState.Vegas.Project.Regions)
						positions.Add(new KeyValuePair<Timecode, string>(region.Position, region.Label));
					break;
				default:
					Timecode start, length;
					SelectionRange(out start, out length);
					Random random = new Random();
					List<long> times = new List<long>();
					for (int i = 0; i < _options.Count; i++)
					{
						long offset = _options.Random ? (long)(random.NextDouble() * length.Nanos)
							: _options.Interval > 0 ? i * _options.Interval
							: i * length.Nanos / _options.Count;
						if (offset < length.Nanos || (offset == 0 && length.Nanos == 0))
							times.Add(start.Nanos + offset);
					}
					times.Sort();
					foreach (long time in times)
						positions.Add(new KeyValuePair<Timecode, string>(Timecode.FromNanos(time), null));
					break;
			}
			return positions;
		}

		/// <summary>
		/// The timeline selection; without one, the span of the selected events; without those,
		/// the whole project.
		/// </summary>
		private void SelectionRange(out Timecode start, out Timecode length)
		{
			if (TimelineHelpers.HasSelection())
			{
				start = VegasState.Vegas.Transport.SelectionStart;
				length = VegasState.Vegas.Transport.SelectionLength;
				return;
			}
			start = new Timecode();
			Timecode end = VegasState.Vegas.Project.Length;
			if (_selectedEvents.Count > 0)
			{
				start = _selectedEvents[0].Start;
				end = _selectedEvents[0].End;
				foreach (VideoEvent videoEvent in _selectedEvents)
				{
					if (videoEvent.Start < start) start = videoEvent.Start;
					if (videoEvent.End > end) end = videoEvent.End;
				}
			}
			length = end - start;
		}

		private void Capture(List<ImageFileFormat> formats, List<KeyValuePair<Timecode, string>> positions)
		{
			VegasState.CreateFolder(_snapshotFolder);
			List<Snapshot> index = SnapshotBrowserForm.LoadIndex();
			VegasState.SetSnapshotRenderSettings(_options.EffectiveDeinterlaceMethod, VideoPreviewSize.Full, VideoRenderQuality.Best, VideoFieldOrder.ProgressiveScan);
			try
			{
				foreach (KeyValuePair<Timecode, string> position in positions)
				{
					foreach (ImageFileFormat format in formats)
					{
						_currentFile = Path.Combine(_snapshotFolder, Guid.NewGuid().ToString("N") + (format == ImageFileFormat.JPEG ? ".jpg" : ".png"));
						Snapshot snapshot = Snapshot.Create(_currentFile, format, MediaHooks.SourceFile, position.Key, position.Value);
						if (!File.Exists(_currentFile))
							continue;
						if (_options.ExifRecDate)
							snapshot.SaveToFile();
						index.Add(snapshot);
						_capturedCount++;
					}
				}
			}
			finally
			{
				VegasState.RestoreRenderSettings();
				SnapshotBrowserForm.SaveIndex(index);
			}
			ExtensionMain.Messenger.Publish((string)du.StringTable.SnapshotsAddInName(), _capturedCount.ToString(), this);
		}
	}
}
