/*
 * Sequential integer indices from 0 to 35, each defined as the previous one plus one.
 */
namespace Indices
{
	internal class IndexTable
	{
		public static readonly int Index0 = 0;
		/// <summary>
		/// Static initializers run in declaration order, so each field reads its predecessor after
		/// it is already set. A line moved above its predecessor would read 0 and get 1.
		/// </summary>
		public static readonly int Index1 = Index0 + 1;
		public static readonly int Index2 = Index1 + 1;
		public static readonly int Index3 = Index2 + 1;
		public static readonly int Index4 = Index3 + 1;
		public static readonly int Index5 = Index4 + 1;
		public static readonly int Index6 = Index5 + 1;
		public static readonly int Index7 = Index6 + 1;
		public static readonly int Index8 = Index7 + 1;
		public static readonly int Index9 = Index8 + 1;
		public static readonly int Index10 = Index9 + 1;
		public static readonly int Index11 = Index10 + 1;
		public static readonly int Index12 = Index11 + 1;
		public static readonly int Index13 = Index12 + 1;
		public static readonly int Index14 = Index13 + 1;
		public static readonly int Index15 = Index14 + 1;
		public static readonly int Index16 = Index15 + 1;
		public static readonly int Index17 = Index16 + 1;
		public static readonly int Index18 = Index17 + 1;
		public static readonly int Index19 = Index18 + 1;
		public static readonly int Index20 = Index19 + 1;
		public static readonly int Index21 = Index20 + 1;
		public static readonly int Index22 = Index21 + 1;
		public static readonly int Index23 = Index22 + 1;
		public static readonly int Index24 = Index23 + 1;
		public static readonly int Index25 = Index24 + 1;
		public static readonly int Index26 = Index25 + 1;
		public static readonly int Index27 = Index26 + 1;
		public static readonly int Index28 = Index27 + 1;
		public static readonly int Index29 = Index28 + 1;
		public static readonly int Index30 = Index29 + 1;
		public static readonly int Index31 = Index30 + 1;
		public static readonly int Index32 = Index31 + 1;
		public static readonly int Index33 = Index32 + 1;
		public static readonly int Index34 = Index33 + 1;
		/// <summary>
		/// 0 plus 35 increments gives 35, the last index.
		/// </summary>
		public static readonly int Index35 = Index34 + 1;
	}
}
