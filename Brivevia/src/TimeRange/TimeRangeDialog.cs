/*
 * Dialog for picking a time range, seeded from an OptionsSnapshot. The scheduled flag chooses
 * which of two check edits starts checked, and the start and end times fill the two time editors.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace TimeRange
{
	internal partial class TimeRangeDialog : global::Base.DialogBase
	{
		private readonly global::OptionsDialog.RenderAssistantOptionsDialog.OptionsSnapshot snapshot;
		private IContainer components;
		private SimpleButton cancelButton;
		private SimpleButton okButton;
		private CheckEdit checkEdit1;
		private CheckEdit checkEdit2;
		private TimeEdit startTimeEdit;
		private LabelControl labelControl1;
		private TimeEdit endTimeEdit;
		
		public TimeRangeDialog(global::OptionsDialog.RenderAssistantOptionsDialog.OptionsSnapshot context)
		{
			hmn();
			dyu(global::App.Images.ImageIndex.css);
			okButton.Image = global::App.Images.ImageIndex.Collection.Images[global::App.Images.ImageIndex.cmy];
			cancelButton.Image = global::App.Images.ImageIndex.Collection.Images[global::App.Images.ImageIndex.cmz];
			
			// The field holds the caller's snapshot object itself, since OptionsSnapshot is a
			// class.
			snapshot = context;
			// scheduled true checks checkEdit2 and false checks checkEdit1. Only one of the two is
			// set here, and the other is left untouched.
			if (context.scheduled)
			{
				checkEdit2.Checked = true;
			}
			else
			{
				checkEdit1.Checked = true;
			}

			startTimeEdit.Time = context.startTime;
			endTimeEdit.Time = context.endTime;
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			
			base.Dispose(disposing);
		}
	}
}
