using DevExpress.LookAndFeel;

namespace AlertPresets
{
	internal static partial class AlertPresetHelpers
	{
		/// <summary>
		/// Progress bars are drawn in the system's own style rather than the default skin.
		/// </summary>
		internal static void diq(UserLookAndFeel lookAndFeel)
		{
			lookAndFeel.UseDefaultLookAndFeel = false;
			lookAndFeel.UseWindowsXPTheme = true;
		}
	}
}
