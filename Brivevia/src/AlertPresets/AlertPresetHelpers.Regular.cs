using System;
using System.Drawing;
using DevExpress.XtraEditors;
using ScriptPortal.Vegas;

namespace AlertPresets
{
	internal static partial class AlertPresetHelpers
	{
		/// <summary>
		/// Fills the combo with every value of the enumeration and selects the given one.
		/// </summary>
		internal static void InitRegular<T>(ComboBoxEdit comboBox, T selected)
		{
			comboBox.Properties.Items.Clear();
			foreach (T value in Enum.GetValues(typeof(T)))
				comboBox.Properties.Items.Add(value);
			comboBox.EditValue = selected;
		}

		/// <summary>
		/// Fills the combo with the plug-in's own entries (its children), in name order, and
		/// selects the one named selected, else the first.
		/// </summary>
		internal static void InitValues(ComboBoxEdit comboBox, PlugInNode plugIn, string selected)
		{
			comboBox.Properties.Items.Clear();
			foreach (PlugInNode child in plugIn)
				InsertMultilevelItem<PlugInNode>(comboBox, child.Name, child);
			comboBox.SelectedIndex = comboBox.Properties.Items.Count > 0 ? 0 : -1;
			for (int i = 0; i < comboBox.Properties.Items.Count; i++)
				if (comboBox.Properties.Items[i].ToString() == selected)
					comboBox.SelectedIndex = i;
		}

		/// <summary>
		/// Fills the combo with the named colours that are not system colours and selects black.
		/// </summary>
		internal static void InitRegularColor(ComboBoxEdit comboBox)
		{
			comboBox.Properties.Items.Clear();
			foreach (KnownColor known in Enum.GetValues(typeof(KnownColor)))
			{
				Color color = Color.FromKnownColor(known);
				if (!color.IsSystemColor && color.A == 255)
					comboBox.Properties.Items.Add(color.Name);
			}
			comboBox.EditValue = Color.Black.Name;
		}
	}
}
