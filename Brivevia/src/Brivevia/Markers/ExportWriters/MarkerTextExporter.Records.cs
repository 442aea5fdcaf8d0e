using System.IO;
using System.Text;
using ScriptPortal.Vegas;

namespace Brivevia.Markers.ExportWriters
{
    internal sealed partial class MarkerTextExporter
    {
        private readonly StringBuilder lines = new StringBuilder();

        /// <summary>
        /// One line per record: its time in TimeFormat, then its name, then its description when
        /// it has one, separated by tabs.
        /// </summary>
        protected override void WriteRecord(Timecode _time, string _flag1, Timecode _time2, string _flag2, string _flag3)
        {
            lines.Append(_time.ToString(TimeFormat)).Append('\t').Append(_flag1);
            if (!string.IsNullOrEmpty(_flag2))
                lines.Append('\t').Append(_flag2);
            lines.AppendLine();
        }

        /// <summary>
        /// Writes the records to Path, after what the file holds when Append is set.
        /// </summary>
        internal int Save(Encoding encoding)
        {
            int count = WriteRecords();
            if (Append)
                File.AppendAllText(Path, lines.ToString(), encoding);
            else
                File.WriteAllText(Path, lines.ToString(), encoding);
            return count;
        }
    }
}
