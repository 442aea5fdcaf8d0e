using System.IO;
using System.Text.RegularExpressions;
using Brivevia.Timeline.Snapshots;

namespace Brivevia.Matching
{
    internal partial class NameMatcher
    {
        private static Regex MakeRegex(string pattern)
        {
            return new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
        }

        /// <summary>
        /// The snapshot's caption, or its file name without extension when it has none.
        /// </summary>
        public string GetDisplayName(Snapshot snapshot)
        {
            return string.IsNullOrEmpty(snapshot.Caption) ? Path.GetFileNameWithoutExtension(snapshot.SnapshotFile) : snapshot.Caption;
        }
    }
}
