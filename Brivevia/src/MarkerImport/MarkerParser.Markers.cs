namespace MarkerImport
{
    using ScriptPortal.Vegas;
    using System.Collections;
    using System.Collections.Generic;
    using VegasAPI;

    internal static partial class MarkerParser
    {
        /// <summary>
        /// The project markers of one kind whose position lies from start up to end, end itself
        /// counting only when inclusive is true. A commandType narrows command markers to that
        /// type. Kinds the project keeps no list for give an empty list.
        /// </summary>
        internal static IList nsq(MarkerKind kind, Timecode start, Timecode end, bool inclusive, string commandType = null)
        {
            Project project = VegasHost.VegasState.Project;
            IEnumerable markers;
            switch (kind)
            {
                case MarkerKind.Marker:
                    markers = project.Markers;
                    break;
                case MarkerKind.Region:
                    markers = project.Regions;
                    break;
                case MarkerKind.CommandMarker:
                    markers = project.CommandMarkers;
                    break;
                case MarkerKind.CDMarker:
                    markers = project.CDIndices;
                    break;
                case MarkerKind.CDRegion:
                    markers = project.CDTracks;
                    break;
                default:
                    markers = new Marker[0];
                    break;
            }
            List<Marker> result = new List<Marker>();
            foreach (Marker marker in markers)
            {
                if (marker.Position >= start && (inclusive ? marker.Position <= end : marker.Position < end)
                    && (commandType == null || ado.StringHelper.AreEqual(((CommandMarker)marker).CommandType, commandType)))
                {
                    result.Add(marker);
                }
            }
            return result;
        }
    }
}
