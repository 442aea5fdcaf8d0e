/*
 * Builds twenty-five regular expressions once, in the static constructor, each from one
 * du.StringTable entry passed through icw, and exposes them as read-only static fields.
 */
using System.Text.RegularExpressions;

namespace PatternMatchers
{
	static partial class RegexPatterns2
	{
		/// <summary>
		/// Assigned only by the static constructor below; readonly keeps them from being replaced
		/// afterwards, so every caller shares the same instances.
		/// </summary>
		public static readonly Regex RegexPattern01;
		public static readonly Regex RegexPattern02;
		public static readonly Regex RegexPattern03;
		public static readonly Regex RegexPattern04;
		public static readonly Regex RegexPattern05;
		public static readonly Regex RegexPattern06;
		public static readonly Regex RegexPattern07;
		public static readonly Regex RegexPattern08;
		public static readonly Regex RegexPattern09;
		public static readonly Regex RegexPattern10;
		public static readonly Regex RegexPattern11;
		public static readonly Regex RegexPattern12;
		public static readonly Regex RegexPattern13;
		public static readonly Regex RegexPattern14;
		public static readonly Regex RegexPattern15;
		public static readonly Regex RegexPattern16;
		public static readonly Regex RegexPattern17;
		public static readonly Regex RegexPattern18;
		public static readonly Regex RegexPattern19;
		public static readonly Regex RegexPattern20;
		public static readonly Regex RegexPattern21;
		public static readonly Regex RegexPattern22;
		public static readonly Regex RegexPattern23;
		public static readonly Regex RegexPattern24;
		public static readonly Regex RegexPattern25;

		/// <summary>
		/// The runtime runs this once, before the first access to any field of the class; if icw or
		/// a StringTable call throws for any entry, the whole type fails to initialize and every
		/// later access raises TypeInitializationException, not just use of the failing pattern.
		/// </summary>
		static RegexPatterns2()
		{
			// The StringTable members are not in sequence, so when editing keep each field paired
			// with its current entry; order here only decides which field gets which pattern.
			RegexPattern01 = icw(du.StringTable.aajt());
			RegexPattern02 = icw(du.StringTable.afcu());
			RegexPattern03 = icw(du.StringTable.ahka());
			RegexPattern04 = icw(du.StringTable.abqh());
			RegexPattern05 = icw(du.StringTable.ahkb());
			RegexPattern06 = icw(du.StringTable.aajx());
			RegexPattern07 = icw(du.StringTable.aayo());
			RegexPattern08 = icw(du.StringTable.ahkc());
			RegexPattern09 = icw(du.StringTable.ahkd());
			RegexPattern10 = icw(du.StringTable.ahke());
			RegexPattern11 = icw(du.StringTable.acfw());
			RegexPattern12 = icw(du.StringTable.ahkf());
			RegexPattern13 = icw(du.StringTable.ahkg());
			RegexPattern14 = icw(du.StringTable.abqg());
			RegexPattern15 = icw(du.StringTable.ahkh());
			RegexPattern16 = icw(du.StringTable.ahki());
			RegexPattern17 = icw(du.StringTable.ahkj());
			RegexPattern18 = icw(du.StringTable.ahkk());
			RegexPattern19 = icw(du.StringTable.ahkl());
			RegexPattern20 = icw(du.StringTable.abkv());
			RegexPattern21 = icw(du.StringTable.ahkm());
			RegexPattern22 = icw(du.StringTable.ahkn());
			RegexPattern23 = icw(du.StringTable.ahko());
			RegexPattern24 = icw(du.StringTable.ahkp());
			RegexPattern25 = icw(du.StringTable.ahkq());
		}
	}
}
