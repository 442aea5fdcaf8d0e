using System.Collections.Generic;
using System.Linq;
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
        /// <summary>
        /// Keeps one record; a record with the time and name of one already kept is dropped while
        /// SkipDuplicates is on. An empty name or description takes Name or Comment.
        /// </summary>
        internal void AddRecord(Timecode time, string name, string description, string category)
        {
            List<MarkerRecord> records;
            if (!out_objs.TryGetValue(time, out records))
                out_objs.Add(time, records = new List<MarkerRecord>());
            name = string.IsNullOrEmpty(name) ? Name : name;
            if (SkipDuplicates && records.Exists(r => r.Name == name))
                return;
            records.Add(new MarkerRecord { Time = time, Name = name, Description = string.IsNullOrEmpty(description) ? Comment : description, Category = category });
        }

        /// <summary>
        /// Hands the kept records to WriteRecord in time order, at most Limit of them when Limit is
        /// above zero; each is given the time of the next record as its end. Returns the count
        /// written.
        /// </summary>
        internal int WriteRecords()
        {
            List<MarkerRecord> all = out_objs.OrderBy(p => p.Key).SelectMany(p => p.Value).ToList();
            if (Limit > 0 && all.Count > Limit)
                all.RemoveRange(Limit, all.Count - Limit);
            for (int i = 0; i < all.Count; i++)
                WriteRecord(all[i].Time, Prefix + all[i].Name, i + 1 < all.Count ? all[i + 1].Time : null, all[i].Description, all[i].Category);
            return all.Count;
        }
    }
}
