namespace Core
{
    using System.IO;
    using Reflection;
    using Xml;

    internal static partial class CoreLibrary
    {
        /// <summary>
        /// A copy of the object's persisted state: it is written and read back through its XML
        /// serializer.
        /// </summary>
        public static T Clone<T>(T value) where T : class
        {
            using (StringWriter writer = new StringWriter())
            {
                TypeCache.GetSerializer(typeof(T)).Serialize(writer, value, XmlHelper.EmptyNamespaces);
                using (StringReader reader = new StringReader(writer.ToString()))
                    return (T)TypeCache.GetSerializer(typeof(T)).Deserialize(reader);
            }
        }
    }
}
