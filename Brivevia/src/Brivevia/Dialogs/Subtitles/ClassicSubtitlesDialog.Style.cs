using VegasHost;

namespace Brivevia.Dialogs.Subtitles
{
	internal partial class ClassicSubtitlesDialog
	{
		/// <summary>
		/// Shows the style's font, size and colours in the editors.
		/// </summary>
		private void ApplyStyle()
		{
			fontEdit.EditValue = style.FontName;
			sizeSpinEdit.Value = style.FontSize;
			textColorEdit.Color = VegasState.ToSystemColor(VegasState.FromColorName(style.TextColor));
			backgroundColorEdit.Color = VegasState.ToSystemColor(VegasState.FromColorName(style.BackgroundColor));
		}
	}
}
