using System.Collections.Generic;
using ScriptPortal.Vegas;
using VegasAPI;
using qm;

namespace Brivevia.Markers.ExportCore
{
    /// <summary>
    /// Shared state for marker exporters; subclasses write each record through WriteRecord.
    /// </summary>
    internal abstract class MarkerExportBase
    {
        protected readonly MarkerKind Kind;
        protected readonly TakeNameSource Output;
        protected readonly string Name, Comment, Path;
        protected readonly bool Append;
        protected int Limit;
        protected readonly string Prefix;
        protected readonly RulerFormat TimeFormat;

        public bool SkipDuplicates { get; set; }
        /// <summary>
        /// Records keyed by timecode; a list per key keeps several markers at the same time.
        /// </summary>
        private readonly Dictionary<Timecode, List<MarkerRecord>> out_objs;
        private class MarkerRecord
        {
            public Timecode Time;
            public string Name;
            public string Description;
            public string Category;
        }

        protected abstract void WriteRecord(Timecode _time,
                                       string _flag1,
                                       Timecode _time2,
                                       string _flag2,
                                       string _flag3);
        /// <summary>
        /// Null name and comment become empty and both are trimmed; Path and Prefix are kept as
        /// given.
        /// </summary>
        protected MarkerExportBase(MarkerKind _m, TakeNameSource _o,
                                     string _bf, bool _cp, int _rp,
                                     string _dt, string _bff, string _bf2, RulerFormat _t)
        {
            // Duplicates are skipped unless this is changed after construction.
            this.SkipDuplicates = true;
            this.out_objs = new Dictionary<Timecode, List<MarkerRecord>>();
            Kind = _m; Output = _o; Path = _bf; Append = _cp; Limit = _rp;
            Name = (_dt ?? string.Empty).Trim();
            Comment = (_bff ?? string.Empty).Trim();
            Prefix = _bf2;
            TimeFormat = _t;
        }
    }
}
