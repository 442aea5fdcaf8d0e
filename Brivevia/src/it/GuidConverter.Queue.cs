namespace it
{
	internal static partial class GuidConverter
	{
		/// <summary>
		/// The secret as the settings hold it: the settings dialogs store what the user typed, so
		/// it is used as it is.
		/// </summary>
		internal static string sni(string stored)
		{
			return stored;
		}
	}
}
