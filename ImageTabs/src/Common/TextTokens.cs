namespace Common
{
	/// <summary>
	/// Tokens that designer texts carry in place of names filled in at run time.
	/// </summary>
	internal static class TextTokens
	{
		public static string GetProductNameToken()
		{
			return "{ProductName}";
		}
	}
}
