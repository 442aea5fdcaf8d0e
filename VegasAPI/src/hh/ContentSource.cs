namespace hh
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.Schema;

    /// <summary>
    /// An XML document read from a file or from a stream. With validate, the document is checked
    /// against the schema it carries inline, and a document that breaks it throws.
    /// </summary>
    internal class ContentSource
    {
        public ContentSource(String pathname, Boolean validate)
        {
            using (XmlReader reader = XmlReader.Create(pathname, Settings(validate, false)))
            {
                Load(reader);
            }
        }

        /// <summary>
        /// Without keepOpen the stream is closed once the document is read.
        /// </summary>
        public ContentSource(Stream xmlStream, Boolean validate, Boolean keepOpen)
        {
            using (XmlReader reader = XmlReader.Create(xmlStream, Settings(validate, keepOpen)))
            {
                Load(reader);
            }
        }

        public XmlDocument Document { get; private set; }

        /// <summary>
        /// Writes the document to the stream, which stays open.
        /// </summary>
        public void Save(Stream stream)
        {
            Document.Save(stream);
        }

        private static XmlReaderSettings Settings(Boolean validate, Boolean keepOpen)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.CloseInput = !keepOpen;
            if (validate)
            {
                settings.ValidationType = ValidationType.Schema;
                settings.ValidationFlags |= XmlSchemaValidationFlags.ProcessInlineSchema;
            }
            return settings;
        }

        private void Load(XmlReader reader)
        {
            Document = new XmlDocument();
            Document.Load(reader);
        }
    }
}
