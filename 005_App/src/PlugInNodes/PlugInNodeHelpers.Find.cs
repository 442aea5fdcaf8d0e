using ScriptPortal.Vegas;

namespace PlugInNodes
{
	internal static partial class PlugInNodeHelpers
	{
		/// <summary>
		/// The plug-in with this unique ID in the host's tree of the kind; Unknown looks in every
		/// tree. Null when there is none.
		/// </summary>
		internal static PlugInNode FindPlugIn(string id, VegasAPI.PlugInKind kind)
		{
			if (kind != VegasAPI.PlugInKind.Unknown)
			{
				PlugInNode root = GetRoot(kind);
				return root != null ? root.GetChildByUniqueID(id) : null;
			}
			foreach (VegasAPI.PlugInKind each in new[] { VegasAPI.PlugInKind.Video, VegasAPI.PlugInKind.Audio, VegasAPI.PlugInKind.Transition, VegasAPI.PlugInKind.Generator })
			{
				PlugInNode found = FindPlugIn(id, each);
				if (found != null)
					return found;
			}
			return null;
		}
	}
}
