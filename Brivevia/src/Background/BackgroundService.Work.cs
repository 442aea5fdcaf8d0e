using hk;

namespace Background
{
	public partial class BackgroundService
	{
		/// <summary>
		/// The work handed to the background call: it records that it ran.
		/// </summary>
		private static void OnBackgroundWork(object state)
		{
			ErrorLogger.Log(typeof(BackgroundService).FullName);
		}
	}
}
