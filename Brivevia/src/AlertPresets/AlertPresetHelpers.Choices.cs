using System;
using DevExpress.XtraEditors;
using Tuples;

namespace AlertPresets
{
	internal static partial class AlertPresetHelpers
	{
		/// <summary>
		/// Adds the value under its display name.
		/// </summary>
		internal static void dhm<T>(ComboBoxEdit combo, T value) where T : struct
		{
			dhm<T>(combo, Core.CoreLibrary.ToDisplayString((Enum)(object)value), value);
		}

		/// <summary>
		/// Adds the value under the given caption.
		/// </summary>
		internal static void dhm<T>(ComboBoxEdit combo, string caption, T value)
		{
			AddItem(combo, caption, value);
		}

		/// <summary>
		/// Selects the item that holds the value, as itself or under a caption.
		/// </summary>
		internal static void dhj<T>(ComboBoxEdit combo, T value)
		{
			foreach (object item in combo.Properties.Items)
			{
				NamedPair<string, T> pair = item as NamedPair<string, T>;
				if (Equals(item, value) || (pair != null && Equals(pair.Second, value)))
				{
					combo.SelectedItem = item;
					return;
				}
			}
		}

		internal static void dhk<T>(ComboBoxEdit combo, T value)
		{
			dhj<T>(combo, value);
		}
	}
}
