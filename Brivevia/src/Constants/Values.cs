/*
 * Fixed integer settings. Being static readonly rather than const, they are read at run time
 * instead of being copied into callers at compile time.
 */
namespace Constants
{
	internal static class Values
	{
		public static readonly int Setting01 = 5;
		public static readonly int Setting02 = 5;
		public static readonly int Setting03 = 5;
		public static readonly int Setting04 = 30;
		public static readonly int Setting05 = 10;
		public static readonly int Setting06 = 3;
		public static readonly int Setting07 = 3;
		public static readonly int Setting08 = 3;
		public static readonly int Setting09 = 3;
		public static readonly int Setting10 = 40;
		public static readonly int Setting11 = 5;
	}

}
