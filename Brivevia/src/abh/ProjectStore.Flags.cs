using System;
using ScriptPortal.Vegas;
using VegasHost;

namespace abh
{
    internal static partial class ProjectStore
    {
        /// <summary>
        /// The yes/no value stored under the key; no when none is stored.
        /// </summary>
        internal static bool GetFlag(Guid key)
        {
            CommandMarker marker = Find(key);
            return marker != null && bool.Parse(marker.CommandParameter);
        }

        internal static void SetFlag(Guid key, bool value)
        {
            CommandMarker marker = Find(key);
            if (marker == null)
            {
                marker = new CommandMarker(new Timecode(), key.ToString("B"), null);
                VegasState.Project.CommandMarkers.Add(marker);
            }
            marker.CommandParameter = value.ToString();
        }
    }
}
