using du;

namespace ProjectHistoryManagement
{
	/// <summary>
	/// The host's settings key (its recent-file list) and the history's error text.
	/// </summary>
	internal static class Common
	{
		internal static string VegasSettingsPathFormat
		{
			get { return StringTable.VegasSettingsPathFormat(); }
		}

		internal static string HistoryInitError
		{
			get { return StringTable.HistoryInitError(); }
		}
	}
}
