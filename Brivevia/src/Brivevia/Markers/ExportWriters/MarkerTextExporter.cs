/*
 * Concrete marker exporter whose constructor passes every setting to MarkerExportBase, which
 * collects, orders and writes the records.
 */
using ScriptPortal.Vegas;
using VegasAPI;
using qm;
using Brivevia.Markers.ExportCore;

namespace Brivevia.Markers.ExportWriters
{
    internal sealed partial class MarkerTextExporter : MarkerExportBase
    {
        /// <summary>
        /// Arguments keep the base order; the base trims dt and bff into Name and Comment.
        /// </summary>
        public MarkerTextExporter(MarkerKind m, TakeNameSource o,
                      string bf, bool cp, int rp,
                      string dt, string bff, string bf2, RulerFormat t)
            : base(m, o, bf, cp, rp, dt, bff, bf2, t)
        {
        }
    }
}
