using ScriptPortal.Vegas;

namespace MediaSupport
{
	internal static partial class MediaHelper
	{
		/// <summary>
		/// The media's first audio stream, or null when it has none.
		/// </summary>
		internal static AudioStream oct(Media media)
		{
			return media == null ? null : media.GetAudioStreamByIndex(0);
		}

		/// <summary>
		/// Calls back once for each media of the project's media pool with the bin that holds it
		/// (none for the pool's root); a callback that sets Cancel ends the walk.
		/// </summary>
		internal static void EnumerateMediaInBins(sw.SelectionChangedArgs callback)
		{
			foreach (Media media in VegasHost.VegasState.Project.MediaPool)
			{
				MediaBinAdapters.MediaInBinContext context = new MediaBinAdapters.MediaInBinContext(media, null);
				callback(context);
				if (context.Cancel) return;
			}
		}
	}
}
