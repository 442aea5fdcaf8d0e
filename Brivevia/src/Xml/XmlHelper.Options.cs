using System;
using System.IO;
using System.Text;
using System.Xml;
using js;
using hk;
using App.Hardware.Buses;
using Microsoft.Win32;
using Reflection;
using Xml.Overrides;

namespace Xml
{
    /// <summary>
    /// Readers here keep the whitespace between elements: the options' own parsers step from one
    /// element to the next over it.
    /// </summary>
    static partial class XmlHelper
    {
        /// <summary>
        /// The bytes of the options last read from the registry; null when the registry held none.
        /// </summary>
        public static Stream OptionsStream;

        /// <summary>
        /// Reads the object stored by WriteToRegistry in the key under the current user. The value
        /// is named after the type's XML element; when it is missing or cannot be read, a new
        /// object with default values is returned.
        /// </summary>
        public static T ReadRegistryValue<T>(string keyPath) where T : new()
        {
            using (RegistryHelper key = new RegistryHelper(keyPath, BusKind.Read))
            {
                byte[] data = key.ReadValue(TypeCache.GetXmlElementName(typeof(T))) as byte[];
                OptionsStream = data == null ? null : new MemoryStream(data, false);
            }
            if (OptionsStream == null)
                return new T();
            try
            {
                return (T)TypeCache.GetSerializer(typeof(T)).Deserialize(XmlReader.Create(OptionsStream));
            }
            catch (Exception ex)
            {
                _ex = ex;
                ErrorLogger.LogError(ex, "Registry Read Failed:");
                return new T();
            }
        }

        /// <summary>
        /// Stores the object as UTF-8 XML in a binary value, named after its XML element, of the
        /// key under the current user; the key is created when missing.
        /// </summary>
        public static void WriteToRegistry(object value, string keyPath)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                TypeCache.GetSerializer(value.GetType()).Serialize(stream, value, EmptyNamespaces);
                using (RegistryHelper key = new RegistryHelper(keyPath, BusKind.Write))
                    key.WriteValue(TypeCache.GetXmlElementName(value.GetType()), stream.ToArray(), RegistryValueKind.Binary);
            }
        }

        /// <summary>
        /// Parses the raw section of one add-in, kept as it was read, into its options type.
        /// </summary>
        public static T ParseAddinOption<T>(string xml, GuidAttributeOverrides overrides)
        {
            using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
                return (T)TypeCache.GetSerializer(typeof(T), overrides).Deserialize(reader);
        }

        /// <summary>
        /// True when the text matches the pattern of texts that XML holds as they are; others are
        /// written base64-encoded.
        /// </summary>
        public static bool IsValidXmlString(string text)
        {
            return RegexCache.Pattern.IsMatch(text);
        }

        /// <summary>
        /// The object read from an XML file; null when the file cannot be read or parsed.
        /// </summary>
        public static T FromXmlFile<T>(string path) where T : class
        {
            try
            {
                using (XmlReader reader = XmlReader.Create(path))
                    return (T)TypeCache.GetSerializer(typeof(T)).Deserialize(reader);
            }
            catch (Exception ex)
            {
                _ex = ex;
                ErrorLogger.LogError(ex, path);
                return null;
            }
        }

        /// <summary>
        /// The object read from XML text; null when the text cannot be parsed.
        /// </summary>
        public static T FromXmlText<T>(string xml) where T : class
        {
            try
            {
                return ParseAddinOption<T>(xml, null);
            }
            catch (Exception ex)
            {
                _ex = ex;
                ErrorLogger.LogError(ex, xml);
                return null;
            }
        }

        /// <summary>
        /// Writes the object to an XML file; false when it could not be written.
        /// </summary>
        public static bool WriteToXmlFile(object value, string path)
        {
            try
            {
                using (StreamWriter writer = new StreamWriter(path, false, new UTF8Encoding(false)))
                    TypeCache.GetSerializer(value.GetType()).Serialize(writer, value, EmptyNamespaces);
                return true;
            }
            catch (Exception ex)
            {
                _ex = ex;
                ErrorLogger.LogError(ex, path);
                return false;
            }
        }
    }
}
