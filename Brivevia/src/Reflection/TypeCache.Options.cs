using System;
using System.Xml.Serialization;
using Xml.Overrides;

namespace Reflection
{
    static partial class TypeCache
    {
        /// <summary>
        /// One serializer per type and project overrides, built once: a serializer made with
        /// overrides compiles a new assembly each time, so it is never built twice.
        /// </summary>
        public static XmlSerializer GetSerializer(Type type, GuidAttributeOverrides overrides = null)
        {
            string key = overrides == null ? type.FullName : type.FullName + "|" + overrides.ProjectGuid;
            lock (_synch)
            {
                XmlSerializer serializer;
                if (!SerializerCache.Serializers.TryGetValue(key, out serializer))
                {
                    serializer = overrides == null ? new XmlSerializer(type) : new XmlSerializer(type, overrides);
                    SerializerCache.Serializers.Add(key, serializer);
                }
                return serializer;
            }
        }

        /// <summary>
        /// The name of the type's root element: its XmlRoot name, else the type's name.
        /// </summary>
        public static string GetXmlElementName(Type type)
        {
            XmlRootAttribute root = (XmlRootAttribute)Attribute.GetCustomAttribute(type, typeof(XmlRootAttribute));
            return root != null && !string.IsNullOrEmpty(root.ElementName) ? root.ElementName : type.Name;
        }
    }
}
