using System.Drawing;
using App.Tracks.Kinds;
using App.Video.Transparency;

namespace abs
{
	internal partial class LabelSettings
	{
		public string Text { get { return text; } set { text = value; } }

		public ContentAlignment Alignment { get { return alignment; } set { alignment = value; } }

		public TrackKind PrimaryKind { get { return primaryKind; } set { primaryKind = value; } }

		public TrackKind SecondaryKind { get { return secondaryKind; } set { secondaryKind = value; } }

		public TransparencyMode Transparency { get { return transparency; } set { transparency = value; } }

		public bool PrimaryFlag { get { return primaryFlag; } set { primaryFlag = value; } }

		public bool SecondaryFlag { get { return secondaryFlag; } set { secondaryFlag = value; } }
	}
}
