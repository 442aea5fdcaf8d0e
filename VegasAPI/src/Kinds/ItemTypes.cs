namespace hw
{
	/// <summary>
	/// Where a group of items comes from.
	/// </summary>
	internal class ItemSource
	{
	}
}

namespace jy
{
	internal class ItemEntry
	{
	}
}
