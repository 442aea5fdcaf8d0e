using ScriptPortal.Vegas;

namespace PlugInNodes
{
	internal static partial class PlugInNodeHelpers
	{
		private static readonly VegasAPI.PlugInKind[] TreeKinds = new[] { VegasAPI.PlugInKind.Video, VegasAPI.PlugInKind.Audio, VegasAPI.PlugInKind.Transition, VegasAPI.PlugInKind.Generator };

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
			foreach (VegasAPI.PlugInKind each in TreeKinds)
			{
				PlugInNode found = FindPlugIn(id, each);
				if (found != null)
					return found;
			}
			return null;
		}

		/// <summary>
		/// The plug-in of the kind whose unique ID is text, or with byName the first one whose name
		/// is text; null when there is none. kind is left as it is.
		/// </summary>
		internal static PlugInNode FindNode(string text, bool byName, ref VegasAPI.PlugInKind kind)
		{
			PlugInNode root = GetRoot(kind);
			return root == null ? null : byName ? FindByName(root, text) : root.GetChildByUniqueID(text);
		}

		/// <summary>
		/// The plug-in or package with this class ID in any of the host's trees, or null.
		/// </summary>
		internal static PlugInNode FindNode(System.Guid classId)
		{
			foreach (VegasAPI.PlugInKind kind in TreeKinds)
				foreach (PlugInNode node in GetRoot(kind))
					if (node.ClassID == classId)
						return node;
			return null;
		}
	}
}
