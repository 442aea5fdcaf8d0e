/*
 * Keeps four regular expressions built from string-table patterns, each as a static field in its
 * own private nested class. They use multiline, singleline or no extra options.
 */
using System.Text.RegularExpressions;

namespace RegexPatterns
{
	internal class RegexCache
	{
		private static class MultilineRegexHolder
		{
			/// <summary>
			/// ExplicitCapture makes only named groups capture.
			/// </summary>
			internal static readonly Regex Pattern = new Regex((string)du.StringTable.aayi(), RegexOptions.Multiline | RegexOptions.ExplicitCapture);
		}

		private static class SinglelineRegexHolder
		{
			internal static readonly Regex Pattern = new Regex((string)du.StringTable.aayh(), RegexOptions.ExplicitCapture | RegexOptions.Singleline);
		}

		private static class PlainRegexHolder
		{
			internal static readonly Regex Pattern = new Regex((string)du.StringTable.aayg());
		}

		private static class AltRegexHolder
		{
			internal static readonly Regex Pattern = new Regex((string)du.StringTable.aayf());
		}
	}
}
