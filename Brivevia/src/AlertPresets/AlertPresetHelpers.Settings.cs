using DevExpress.LookAndFeel;
using DevExpress.XtraBars;

namespace AlertPresets
{
	internal static partial class AlertPresetHelpers
	{
		/// <summary>
		/// Bars, menus and dock panels take the given skin, or the Windows theme when it is set.
		/// </summary>
		internal static void ApplyBarAndDockingSettings(bool useWindowsTheme, LookAndFeelStyle style, string skinName)
		{
			BarAndDockingController.Default.LookAndFeel.SetStyle(style, useWindowsTheme, false, skinName);
		}

		/// <summary>
		/// Every other control takes the same look through the default look and feel; the bars
		/// are painted in the named bars style.
		/// </summary>
		internal static void ApplyDefaultLookAndFeel(bool useWindowsTheme, LookAndFeelStyle style, string skinName, string barsStyleName)
		{
			UserLookAndFeel.Default.SetStyle(style, useWindowsTheme, false, skinName);
			BarAndDockingController.Default.PaintStyleName = barsStyleName;
		}
	}
}
