using System.Collections.Generic;
using System.Globalization;
using DevExpress.XtraEditors;
using ScriptPortal.Vegas;
using VegasHost;

namespace AlertPresets
{
	internal static partial class AlertPresetHelpers
	{
		/// <summary>
		/// Lists the common frame rates; another rate can be typed.
		/// </summary>
		internal static void BindFraming(ComboBoxEdit comboBox)
		{
			comboBox.Properties.Items.Clear();
			foreach (KeyValuePair<string, double> rate in VegasState.GetCommonFrameRates())
				comboBox.Properties.Items.Add(rate.Key);
		}

		/// <summary>
		/// Lists the pixel aspect ratios of the open project and square pixels; another ratio can
		/// be typed.
		/// </summary>
		internal static void BindAudioOutput(ComboBoxEdit comboBox)
		{
			comboBox.Properties.Items.Clear();
			comboBox.Properties.Items.Add(1.0.ToString(CultureInfo.CurrentCulture));
			string project = VegasState.Vegas.Project.Video.PixelAspectRatio.ToString(CultureInfo.CurrentCulture);
			if (!comboBox.Properties.Items.Contains(project))
				comboBox.Properties.Items.Add(project);
		}

		/// <summary>
		/// Lists every output rotation and selects the given one.
		/// </summary>
		internal static void BindRotation(ComboBoxEdit comboBox, VideoOutputRotation selected)
		{
			FillEnumCombo(comboBox, selected);
		}
	}
}
