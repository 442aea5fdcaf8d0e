using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using VegasHost;

namespace AlertPresets
{
	internal static partial class AlertPresetHelpers
	{
		/// <summary>
		/// The window alerts are shown over: the host's main window.
		/// </summary>
		internal static IWin32Window MainView
		{
			get { return VegasState.Vegas.MainWindow; }
		}

		/// <summary>
		/// The alert control, made on first use.
		/// </summary>
		private static AlertControl AlertControl
		{
			get
			{
				if (AdaptAlert == null)
					CreateAlertControl();
				return AdaptAlert;
			}
		}

		/// <summary>
		/// The bar manager reports each link the mouse highlights; nothing more is shown for it.
		/// </summary>
		internal static void OnHighlightedLinkChanged(object sender, HighlightedLinkChangedEventArgs e)
		{
		}
	}
}
