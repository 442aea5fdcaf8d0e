/*
 * Subtitle styling options covering font, size, text and background colors, and screen position,
 * all defaulted by the constructor.
 */
using System.ComponentModel;
using System.Drawing;
using Brivevia.AddIns;


namespace Brivevia.Timeline
{
	public class ClassicSubtitlesStyle : AddInOptions
	{
		[DefaultValue("Cousine")]
		public string FontName;
		[DefaultValue(10)]
		public int FontSize;
		[DefaultValue("White")]
		public string TextColor;
		[DefaultValue("96000000")]
		public string BackgroundColor;
		[DefaultValue(ContentAlignment.BottomCenter)]
		public ContentAlignment Position;

		protected internal override bool HasCustomSettings()
		{
			// Compares each field against the same values the constructor assigns, so a fresh
			// instance returns false. Changing only FontSize from 10 to 12, for example, makes it
			// return true.
			return FontName != (string)du.StringTable.DefaultFontName() || FontSize != 10 || TextColor != (string)du.StringTable.DefaultTextColor() || BackgroundColor != (string)du.StringTable.DefaultBackgroundColor() || Position != ContentAlignment.BottomCenter;
		}
		public ClassicSubtitlesStyle()
		{
			FontName = (string)du.StringTable.DefaultFontName();
			FontSize = 10;
			TextColor = (string)du.StringTable.DefaultTextColor();
			BackgroundColor = (string)du.StringTable.DefaultBackgroundColor();
			Position = ContentAlignment.BottomCenter;
		}
	}
}
