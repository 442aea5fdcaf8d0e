using System;

namespace it
{
	internal static partial class GuidConverter
	{
		/// <summary>
		/// The GUID written in the text; text that is no GUID throws.
		/// </summary>
		internal static Guid snl(string text)
		{
			return new Guid(text);
		}
	}
}
