using System;

namespace TimeRange
{
	partial class TimeRangeDialog
	{
		/// <summary>
		/// The two check boxes are a choice: checking one clears the other; the times are edited
		/// only for the scheduled choice.
		/// </summary>
		private void checkEdit_CheckedChanged(object sender, EventArgs e)
		{
			if (checkEdit1.Checked && checkEdit2.Checked)
			{
				(sender == checkEdit1 ? checkEdit2 : checkEdit1).Checked = false;
			}
			startTimeEdit.Enabled = endTimeEdit.Enabled = checkEdit2.Checked;
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			snapshot.scheduled = checkEdit2.Checked;
			snapshot.startTime = startTimeEdit.Time;
			snapshot.endTime = endTimeEdit.Time;
		}
	}
}
