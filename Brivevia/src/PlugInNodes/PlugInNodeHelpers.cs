using ScriptPortal.Vegas;
using VegasHost;

namespace PlugInNodes
{
	internal static partial class PlugInNodeHelpers
	{
		/// <summary>
		/// The plug-in of the kind whose unique ID is text, or with byName the first one whose name
		/// is text without regard to case; null when there is none. kind is left as it is.
		/// </summary>
		internal static PlugInNode FindNode(string text, bool byName, ref PlugInKind kind)
		{
			PlugInNode root;
			switch (kind)
			{
				case PlugInKind.Video: root = VegasState.Vegas.VideoFX; break;
				case PlugInKind.Audio: root = VegasState.Vegas.AudioFX; break;
				case PlugInKind.Transition: root = VegasState.Vegas.Transitions; break;
				case PlugInKind.Generator: root = VegasState.Vegas.Generators; break;
				default: return null;
			}
			return byName ? FindByName(root, text) : root.GetChildByUniqueID(text);
		}

		/// <summary>
		/// The plug-in of the kind with the given name, or null.
		/// </summary>
		internal static PlugInNode GetPlugIn(string name, PlugInKind kind)
		{
			return FindNode(name, true, ref kind);
		}

		private static PlugInNode FindByName(PlugInNode node, string name)
		{
			foreach (PlugInNode child in node)
			{
				PlugInNode found = ado.StringHelper.AreEqual(child.Name, name) ? child : FindByName(child, name);
				if (found != null)
					return found;
			}
			return null;
		}
	}
}
