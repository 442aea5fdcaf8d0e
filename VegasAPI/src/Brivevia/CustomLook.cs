using System.Xml.Serialization;
using System.ComponentModel;
using VegasAPI;

namespace Brivevia
{
    /// <summary>
    /// Serialized as XML; each field with a DefaultValue of null is left out of the output when
    /// unset.
    /// </summary>
    public class CustomLook
    {
        /// <summary>
        /// Identifies the look's display name.
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string Name;

        /// <summary>
        /// An optional preview image to be displayed in the GUI.
        /// </summary>
        [DefaultValue(null)]
        public string Preview;

        /// <summary>
        /// Stores the Custom Look data (expressed as a tree of OFX
        /// Parameter values).
        /// </summary>
        [DefaultValue(null)]
        public OfxPackage Package;
    }
}
