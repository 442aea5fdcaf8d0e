/*
 * Holds a format string with its value and three regular expressions that are built once per
 * matcher.
 */
using System.Text.RegularExpressions;
using du;

namespace Brivevia.Matching
{
    internal partial class NameMatcher
    {
        private readonly string format;
        private readonly string formatValue;
        private readonly Regex compareXLYL;
        private readonly Regex compareXLYE;
        private readonly Regex compareXEYL;
        public NameMatcher(string f, string v)
        {
            this.format = f;
            this.formatValue = v;
            // Each pattern comes from StringTable and goes through MakeRegex at construction, so
            // later comparisons reuse the same instances.
            this.compareXLYL = MakeRegex((string)StringTable.CompareXLYLPattern());
            this.compareXLYE = MakeRegex((string)StringTable.CompareXLYEPattern());
            this.compareXEYL = MakeRegex((string)StringTable.CompareXEYLPattern());
        }
    }
}
