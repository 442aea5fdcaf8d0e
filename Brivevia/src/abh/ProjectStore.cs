using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using ScriptPortal.Vegas;
using VegasHost;

namespace abh
{
    /// <summary>
    /// Data the extension keeps in the current project: each entry is a command marker at time
    /// zero whose type is the entry's key and whose parameter holds the serialized value, so it is
    /// saved and opened with the project.
    /// </summary>
    internal static partial class ProjectStore
    {
        private static CommandMarker Find(Guid key)
        {
            foreach (CommandMarker marker in VegasState.Project.CommandMarkers)
            {
                if (marker.CommandType == key.ToString("B"))
                    return marker;
            }
            return null;
        }

        /// <summary>
        /// The value stored under the key; without one, a new value when create is true, else
        /// null.
        /// </summary>
        internal static T nlu<T>(Guid key, bool create) where T : class, new()
        {
            CommandMarker marker = Find(key);
            if (marker == null)
                return create ? new T() : null;
            using (XmlReader reader = XmlReader.Create(new StringReader(marker.CommandParameter)))
            {
                return (T)new DataContractSerializer(typeof(T)).ReadObject(reader);
            }
        }

        /// <summary>
        /// Stores the value under the key, replacing what was stored there.
        /// </summary>
        internal static void nlv(Guid key, object value)
        {
            StringWriter text = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(text))
            {
                new DataContractSerializer(value.GetType()).WriteObject(writer, value);
            }
            CommandMarker marker = Find(key);
            if (marker == null)
            {
                marker = new CommandMarker(new Timecode(), key.ToString("B"), null);
                VegasState.Project.CommandMarkers.Add(marker);
            }
            marker.CommandParameter = text.ToString();
        }
    }
}
