/*
 * Holds a label's text and display settings. The constructor assigns through the properties and
 * sets bottom-center alignment, video then audio track kinds, opaque transparency and both flags
 * off.
 */
using System.Drawing;
using App.Tracks.Kinds;
using App.Video.Transparency;

namespace abs
{
	internal partial class LabelSettings
	{
		private string text;
		private ContentAlignment alignment;
		private TrackKind primaryKind;
		private TrackKind secondaryKind;
		private TransparencyMode transparency;
		private bool primaryFlag;
		private bool secondaryFlag;

		public LabelSettings(string text)
		{
			Text = text;
			Alignment = ContentAlignment.BottomCenter;
			PrimaryKind = TrackKind.Video;
			SecondaryKind = TrackKind.Audio;
			Transparency = TransparencyMode.Opaque;
			PrimaryFlag = false;
			SecondaryFlag = false;
		}
	}
}
