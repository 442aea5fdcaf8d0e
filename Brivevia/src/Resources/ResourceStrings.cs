/*
 * Loads the resource path once, before the class is first used.
 */
using du;

namespace Resources
{
	internal static partial class ResourceStrings
	{
		private static string resourcePath;

		static ResourceStrings()
		{
			resourcePath = StringTable.ResourcePath();
		}
	}
}
