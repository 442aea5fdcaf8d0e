using DevExpress.XtraEditors;
using ScriptPortal.Vegas;
using SymmetricTuples;

namespace AlertPresets
{
	internal static partial class AlertPresetHelpers
	{
		/// <summary>
		/// Fills the combo with the video resample modes and selects one.
		/// </summary>
		internal static void FillResampleModes(ComboBoxEdit comboBox, VideoResampleMode selected)
		{
			FillEnumCombo(comboBox, selected);
		}

		/// <summary>
		/// Fills the combo with the audio channel remappings and selects one; a value outside them
		/// selects none.
		/// </summary>
		internal static void FillChannelRemapping(ComboBoxEdit comboBox, ChannelRemapping selected)
		{
			FillEnumCombo(comboBox, selected);
		}

		/// <summary>
		/// Shows the curve in the picture, rising for a fade-in, falling for a fade-out, and keeps it
		/// in the picture's tag.
		/// </summary>
		internal static void dht(PictureEdit picture, bool fadeIn, CurveType type)
		{
			picture.Image = fadeIn ? GetCurveImage(false, type) : DrawCurves(false, null, type);
			picture.Properties.Tag = type;
		}

		/// <summary>
		/// Shows the cross-fade pair in the picture and keeps it in the picture's tag.
		/// </summary>
		internal static void dhw(PictureEdit picture, CurveType fadeIn, CurveType fadeOut)
		{
			picture.Image = CreateCurveImage(fadeIn, fadeOut);
			picture.Properties.Tag = new CurvePair<CurveType>(fadeIn, fadeOut);
		}
	}
}
