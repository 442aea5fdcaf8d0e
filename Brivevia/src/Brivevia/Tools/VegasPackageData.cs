/*
 * Two XML-serializable preset data types extend VegasPresetData: package data adds a class ID
 * attribute, flags and a type, with a Guid view of the ID, while render template data only
 * forwards constructors.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml;

namespace Brivevia.Tools {
    public class VegasPackageData : VegasPresetData {
        
        [XmlAttribute( "ClassID" )]
        [DefaultValue( (string)null )]
        public string ClassIDString;

        /// <summary>
        /// XmlSerializer leaves out Flags and Type when they are zero.
        /// </summary>
        [DefaultValue( 0 )]
        public int Flags;
        
        [DefaultValue( 0 )]
        public int Type;

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor.
        /// </summary>
        public VegasPackageData() {}

        internal VegasPackageData( string dataKind, string metadataKind ) : base( dataKind, metadataKind ) {}
        internal VegasPackageData( string dataKind, byte[] metadata ) : base( dataKind, metadata ) {}

        internal Guid ClassId {
            // Blank text maps to Guid.Empty; other text must parse as a Guid or the constructor
            // throws.
            get { return String.IsNullOrWhiteSpace( this.ClassIDString ) ? Guid.Empty : new Guid( this.ClassIDString ); }
            // Stores the braced, hyphenated form in upper case.
            set { this.ClassIDString = value.ToString( "B", System.Globalization.CultureInfo.InvariantCulture ).ToUpperInvariant(); }
        }
    }

    public class VegasRenderTemplateData : VegasPresetData {
        
        public VegasRenderTemplateData() {}
        internal VegasRenderTemplateData( string dataKind, string metadataKind ) : base( dataKind, metadataKind ) { }
        internal VegasRenderTemplateData( string dataKind, byte[] metadata, string additionalMetadataKind ) : base( dataKind, metadata, additionalMetadataKind ) { }
    }
}
