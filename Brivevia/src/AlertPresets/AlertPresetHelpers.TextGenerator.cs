using System;
using System.Globalization;
using System.Text;
using DevExpress.XtraEditors;
using Core;
using Tuples;

namespace AlertPresets
{
	internal static partial class AlertPresetHelpers
	{
		/// <summary>
		/// Adds the enum value to the end of the combo, shown by its Description text.
		/// </summary>
		internal static void AddItem<T>(ComboBoxEdit comboBox, T value) where T : struct
		{
			AddItem(comboBox, CoreLibrary.ToDisplayString((Enum)(object)value), value);
		}

		/// <summary>
		/// Selects the named item of the value; its index, or -1 (and the selection left as it
		/// is) when the combo has no such item.
		/// </summary>
		internal static int SelectItem<T>(ComboBoxEdit comboBox, T value)
		{
			for (int i = 0; i < comboBox.Properties.Items.Count; i++)
			{
				NamedPair<string, T> item = comboBox.Properties.Items[i] as NamedPair<string, T>;
				if (item != null && Equals(item.Second, value))
				{
					comboBox.SelectedIndex = i;
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Fills the combo with a named item for every value of the enum and selects one.
		/// </summary>
		internal static void FillNamedEnum<T>(ComboBoxEdit comboBox, T selected) where T : struct
		{
			comboBox.Properties.Items.Clear();
			foreach (T value in Enum.GetValues(typeof(T)))
			{
				AddItem(comboBox, value);
				if (value.Equals(selected))
					comboBox.SelectedIndex = comboBox.Properties.Items.Count - 1;
			}
		}

		/// <summary>
		/// Fills the combo with the system's text encodings, each under its code page, and
		/// selects the one whose code page is given, if any.
		/// </summary>
		internal static void FillCodepages(ComboBoxEdit comboBox, string selected = null)
		{
			comboBox.Properties.Items.Clear();
			foreach (EncodingInfo info in Encoding.GetEncodings())
			{
				AddItem(comboBox, info.DisplayName, info.CodePage);
				if (info.CodePage.ToString(CultureInfo.InvariantCulture) == selected)
					comboBox.SelectedIndex = comboBox.Properties.Items.Count - 1;
			}
		}

		/// <summary>
		/// Fills the combo with the standard date and time formats, each shown with today as its
		/// example, and selects the given one (or types it when it is not in the list).
		/// </summary>
		internal static void FillDateFormats(ComboBoxEdit comboBox, string selected = null)
		{
			comboBox.Properties.Items.Clear();
			foreach (string format in new[] { "d", "D", "t", "T", "g", "G", "s", "u", "yyyy-MM-dd", "HH:mm:ss" })
				comboBox.Properties.Items.Add(format);
			if (selected != null)
				comboBox.EditValue = selected;
		}
	}
}
