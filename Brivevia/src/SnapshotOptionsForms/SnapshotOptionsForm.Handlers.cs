using System.ComponentModel;
using System.Windows.Forms;
using ScriptPortal.Vegas;
using Brivevia.Timeline.Snapshots;

namespace SnapshotOptionsForms
{
	internal partial class SnapshotOptionsForm
	{
		/// <summary>
		/// OK writes the controls back into the options; the first deinterlace item stands for
		/// the project's setting.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			if (DialogResult == DialogResult.OK)
			{
				_VegasOptions.CaptureFormat = rbJPEG.Checked ? ImageFileFormat.JPEG : ImageFileFormat.PNG;
				_VegasOptions.DoubleClickAction = rbGoto.Checked ? DoubleClickAction.Goto : DoubleClickAction.Preview;
				_VegasOptions.UseProjectDeinterlaceMethod = cboDeinterlace.SelectedIndex == 0;
				if (cboDeinterlace.SelectedIndex > 0)
					_VegasOptions.DeinterlaceMethod = (DeinterlaceMethod)cboDeinterlace.SelectedItem;
				_VegasOptions.ShowGroups = cbShowGroups.Checked;
				_VegasOptions.ShowTooltips = cbShowTooltips.Checked;
				_VegasOptions.AutoSizePreview = cbAutoSizePreview.Checked;
				_VegasOptions.ConfirmDelete = cbConfirmDelete.Checked;
				_VegasOptions.ExifRecDate = cbExifRecDate.Checked;
				_VegasOptions.CopyToClipboard = cbCopyToClipboard.Checked;
			}
			base.OnClosing(e);
		}
	}
}
