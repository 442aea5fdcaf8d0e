using ScriptPortal.Vegas;
using VegasHost;

namespace PlugInNodes
{
	internal static partial class PlugInNodeHelpers
	{
		/// <summary>
		/// The host's plug-in tree of the kind; null for a kind the host keeps no tree of.
		/// </summary>
		internal static PlugInNode GetRoot(VegasAPI.PlugInKind kind)
		{
			switch (kind)
			{
				case VegasAPI.PlugInKind.Video: return VegasState.Vegas.VideoFX;
				case VegasAPI.PlugInKind.Audio: return VegasState.Vegas.AudioFX;
				case VegasAPI.PlugInKind.Transition: return VegasState.Vegas.Transitions;
				case VegasAPI.PlugInKind.Generator: return VegasState.Vegas.Generators;
				default: return null;
			}
		}
	}
}
