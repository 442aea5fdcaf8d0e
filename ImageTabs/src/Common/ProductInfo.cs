namespace Common
{
	internal static class ProductInfo
	{
		public const string ProductName = "Brivevia";
	}
}
