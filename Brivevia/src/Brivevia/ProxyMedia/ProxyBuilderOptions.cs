using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Brivevia.AddIns;
using VegasAPI;

namespace Brivevia.ProxyMedia
{
    /// <summary>
    /// Class representing proxy builder options.
    /// </summary>
    /// <remarks>
    /// Serializable so that the options may be easily read and written to
    /// a settings store. Provides defaults for each option.
    /// </remarks>
    [XmlRoot("ProxyBuilder")]
    public class ProxyBuilderOptions : AddInOptions
    {
        /// <summary>
        /// Use proxy files?
        /// </summary>
        [DefaultValue(true)]
        public bool UseProxies;

        /// <summary>
        /// The render template to use to create proxy files. Defaults to blank.
        /// </summary>
        [DefaultValue(null)]
        public PlugInPreset RenderTemplate;

        /// <summary>
        /// Identify what to proxy. Defaults to all media.
        /// </summary>
        [DefaultValue(ProxySource.AllVideo)]
        public ProxySource ProxySource;

        /// <summary>
        /// Overwrite existing proxy file with same name if found? Defaults to false.
        /// </summary>
        [DefaultValue(false)]
        public bool Overwrite;

        /// <summary>
        /// Build best quality proxy files?
        /// </summary>
        [DefaultValue(false)]
        public bool BestQuality;

        /// <summary>
        /// Render in a background process?
        /// </summary>
        [DefaultValue(true)]
        public bool BackgroundRendering;

        /// <summary>
        /// Add overlay?
        /// </summary>
        [DefaultValue(false)]
        public bool AddOverlay;

        /// <summary>
        /// Add timecode to proxy?
        /// </summary>
        [DefaultValue(false)]
        public bool AddTimecode;

        /// <summary>
        /// Match output aspect settings?
        /// </summary>
        [DefaultValue(false)]
        public bool MatchOutputAspect;
        /// <summary>
        /// Use custom folder?
        /// </summary>
        [DefaultValue(false)]
        public bool UseCustomFolder;

        /// <summary>
        /// Custom folder location.
        /// </summary>
        [DefaultValue(null)]
        public string CustomFolder;

        /// <summary>
        /// Tag the filename?
        /// </summary>
        [DefaultValue(false)]
        public bool FilenameTag;

        /// <summary>
        /// Tag name to use in the filename.
        /// </summary>
        [DefaultValue("_proxy")]
        public string FilenameTagName;

        /// <summary>
        /// If true, tag will be inserted at the beginning of the file name, otherwise it is appended.
        /// Defaults to false.
        /// </summary>
        [DefaultValue(false)]
        public bool FilenameTagPrepend;

        /// <summary>
        /// Replace with proxy? Defaults to true.
        /// </summary>
        [DefaultValue(true)]
        public bool ReplaceMedia;

        /// <summary>
        /// Match proxy properties? Defaults to false.
        /// </summary>
        [DefaultValue(false)]
        public bool MatchMediaProperties;

        /// <summary>
        /// Keep Media FX?
        /// </summary>
        [DefaultValue(false)]
        public bool KeepMediaFX;

        /// <summary>
        /// Import multichannel audio as stereo pairs?
        /// </summary>
        [DefaultValue(false)]
        public bool ImportMultichannelAsStereo;

        /// <summary>
        /// Determines if any options have non-default values.
        /// </summary>
        /// <returns>true if any option has a non-default value, otherwise false</returns>
        protected internal override bool HasCustomSettings()
        {
            // Every field is compared with the value the constructor assigns, not with its
            // DefaultValue attribute. FilenameTagName is compared with the resource tag, so a
            // change to either the attribute or the constructor needs a matching change here.
            return (RenderTemplate != null || Overwrite || AddOverlay || !ReplaceMedia || 
                    BestQuality || AddTimecode || !UseProxies ||
                    MatchMediaProperties || MatchOutputAspect || KeepMediaFX ||
                    UseCustomFolder || (CustomFolder != null) || ProxySource != ProxySource.AllVideo || !BackgroundRendering || 
                    ImportMultichannelAsStereo || FilenameTag || FilenameTagPrepend || (FilenameTagName != Resources.ResourceStrings.PROXY_TAG));
        }

        /// <summary>
        /// Initializes a new empty instance of the Brivevia.ProxyMedia.ProxyBuilderOptions class.
        /// </summary>
        public ProxyBuilderOptions()
        {
            // These four fields are set by hand because DefaultValue attributes only describe
            // defaults and never assign them. Without these lines a fresh instance would report
            // UseProxies false and a null tag.
            UseProxies = true;
            BackgroundRendering = true;
            // The tag comes from resources rather than the "_proxy" literal on the attribute, and
            // HasCustomSettings compares against this same resource value.
            FilenameTagName = Resources.ResourceStrings.PROXY_TAG;
            ReplaceMedia = true;
        }
    }
}
