namespace Xml.Documents
{
    internal partial class XmlDocumentHolder
    {
        /// <summary>
        /// Remembers the root element of the document each constructor has just filled.
        /// </summary>
        private void CtorEnd()
        {
            this.Root = this.Document.DocumentElement;
        }
    }
}
