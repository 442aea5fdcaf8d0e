using System;
using DevExpress.XtraEditors;
using ScriptPortal.Vegas;

namespace AlertPresets
{
	internal static partial class AlertPresetHelpers
	{
		/// <summary>
		/// Lists the fade curve types in the combo, None only when includeNone is set, and selects
		/// the given one.
		/// </summary>
		internal static void FillCurveTypes(ComboBoxEdit combo, bool includeNone, CurveType selected)
		{
			combo.Properties.Items.Clear();
			foreach (CurveType type in Enum.GetValues(typeof(CurveType)))
				if (includeNone || type != CurveType.None)
					combo.Properties.Items.Add(type);
			combo.EditValue = selected;
		}
	}
}
