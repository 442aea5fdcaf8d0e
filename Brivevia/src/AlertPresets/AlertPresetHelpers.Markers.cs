using System;
using System.Collections;
using System.Globalization;
using DevExpress.XtraEditors;
using ScriptPortal.Vegas;
using VegasAPI;

namespace AlertPresets
{
	internal static partial class AlertPresetHelpers
	{
		/// <summary>
		/// Fills the list with every value of the enum, in declaration order.
		/// </summary>
		internal static void dhn<T>(IList items) where T : struct
		{
			items.Clear();
			foreach (T value in Enum.GetValues(typeof(T)))
				items.Add(value);
		}

		/// <summary>
		/// Fills the combo with every value of the enum, shown by its Description text, and
		/// selects the given one.
		/// </summary>
		internal static void dhn<T>(ComboBoxEdit comboBox, T selected) where T : struct
		{
			FillEnumCombo(comboBox, selected);
		}

		private static void ShowDescriptions(ComboBoxEdit comboBox)
		{
			comboBox.FormattingEnabled = true;
			comboBox.Format += (sender, e) => e.Value = Core.CoreLibrary.ToDisplayString((Enum)e.ListItem);
		}

		/// <summary>
		/// Fills the combo with the project's marker kinds (markers, regions, command markers, and
		/// CD markers and regions when withCD is set), then the extra kinds, each shown by its
		/// Description text, and selects one.
		/// </summary>
		internal static void dim(ComboBoxEdit comboBox, MarkerKind selected, bool withCD, params MarkerKind[] extra)
		{
			comboBox.Properties.Items.Clear();
			comboBox.Properties.Items.Add(MarkerKind.Marker);
			comboBox.Properties.Items.Add(MarkerKind.Region);
			comboBox.Properties.Items.Add(MarkerKind.CommandMarker);
			if (withCD)
			{
				comboBox.Properties.Items.Add(MarkerKind.CDMarker);
				comboBox.Properties.Items.Add(MarkerKind.CDRegion);
			}
			foreach (MarkerKind kind in extra)
				comboBox.Properties.Items.Add(kind);
			ShowDescriptions(comboBox);
			comboBox.EditValue = selected;
		}

		/// <summary>
		/// Fills the combo with the ruler formats (up to the selected one, or all when all is set)
		/// and selects one.
		/// </summary>
		internal static void dil(ComboBoxEdit comboBox, RulerFormat selected, bool all)
		{
			comboBox.Properties.Items.Clear();
			foreach (RulerFormat format in Enum.GetValues(typeof(RulerFormat)))
				if (all || format <= selected)
					comboBox.Properties.Items.Add(format);
			ShowDescriptions(comboBox);
			comboBox.EditValue = selected;
		}

		/// <summary>
		/// Fills the combo with the command types of the project's command markers; any other type
		/// can be typed in. Starts empty: every command type.
		/// </summary>
		internal static void dip(ComboBoxEdit comboBox)
		{
			comboBox.Properties.Items.Clear();
			foreach (CommandMarker marker in VegasHost.VegasState.Project.CommandMarkers)
				if (!string.IsNullOrEmpty(marker.CommandType) && !comboBox.Properties.Items.Contains(marker.CommandType))
					comboBox.Properties.Items.Add(marker.CommandType);
			comboBox.EditValue = null;
		}

		/// <summary>
		/// Fills the combo with the culture's standard date and time patterns and selects the
		/// first; any other pattern can be typed in.
		/// </summary>
		internal static void dio(ComboBoxEdit comboBox)
		{
			comboBox.Properties.Items.Clear();
			foreach (string pattern in CultureInfo.CurrentCulture.DateTimeFormat.GetAllDateTimePatterns())
				if (!comboBox.Properties.Items.Contains(pattern))
					comboBox.Properties.Items.Add(pattern);
			comboBox.SelectedIndex = 0;
		}
	}
}
