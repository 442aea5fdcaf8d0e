using System;
using System.Collections.Generic;

namespace Kinds
{
	internal enum ItemKind
	{
		Value0 = 0,
		Value1 = 1,
		Value2 = 2,
		Value3 = 3,
		Value4 = 4,
		Value5 = 5,
		Value6 = 6,
		Value7 = 7,
		Value8 = 8,
		Value9 = 9,
		Value10 = 10
	}
}

namespace Attributes
{
	/// <summary>
	/// Flag values combine bitwise, and Value0 means that no flag is set.
	/// </summary>
	[Flags]
	internal enum ItemFlags
	{
		Value0 = 0,
		Value1 = 1,
		Value2 = 2,
		Value4 = 4,
		Value8 = 8
	}
}

namespace Records
{
	/// <summary>
	/// Offset is a long, so positions past 2 GB fit.
	/// </summary>
	internal struct ItemRecord
	{
		public Kinds.ItemKind Kind;
		public Attributes.ItemFlags Flags;
		public long Offset;
		public string Name;
	}
}

namespace Groups
{
	internal class ItemGroup
	{
		public hw.ItemSource Source;
		private List<jy.ItemEntry> items;
	}
}
