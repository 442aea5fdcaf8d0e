using du;

namespace Resources
{
	internal static partial class ResourceStrings
	{
		/// <summary>
		/// The tag proxy file names get by default.
		/// </summary>
		internal static readonly string PROXY_TAG = StringTable.ProxyTag();
	}
}
