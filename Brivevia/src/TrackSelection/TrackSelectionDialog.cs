/*
 * Dialog that counts the given tracks as video or audio and uses the counts to preset and enable
 * checkEdit3. TrackKind names three choices.
 */
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace TrackSelection
{
	internal partial class TrackSelectionDialog : global::Base.DialogBase
	{
		private IContainer components;
		private SimpleButton okButton;
		private CheckEdit checkEdit1;
		private CheckEdit checkEdit2;
		private CheckEdit checkEdit3;

		public TrackSelectionDialog(IEnumerable tracks)
		{
			hdv();
			dyu(global::App.Images.ImageIndex.csd);
			okButton.Image = global::App.Images.ImageIndex.Collection.Images[global::App.Images.ImageIndex.cmy];
			
			int videoCount = 0, audioCount = 0;
			
			// Each element is cast to Track, and anything whose IsVideo is false counts as audio.
			foreach(global::ScriptPortal.Vegas.Track track in tracks)
			{
				if (track.IsVideo())
				{
					videoCount++;
				}
				else
				{
					audioCount++;
				}
			}
			
			if (videoCount == audioCount)
			{
				checkEdit3.Checked = true;
			}
			
			// For example, 2 video and 2 audio leave checkEdit3 checked and enabled, while 0 and 0
			// check it but disable it.
			if (videoCount == 0 || audioCount == 0)
			{
				checkEdit3.Enabled = false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			
			base.Dispose(disposing);
		}
		
		public enum TrackKind
		{
			FirstChoice,
			SecondChoice,
			ThirdChoice
		}
	}
}
