/*
 * Serializable options for replacing project media, stored under the XML root ReplaceMedia. They
 * cover which media to process, which extensions to match, where to search (media folder, project
 * folder, their subfolders, or a fixed folder), filename tags and extension presets. The
 * constructor sets the non-false defaults, and HasCustomSettings reports whether any setting
 * differs from them. CreateSerializerOverrides builds the XML overrides that rename the preset
 * members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using du;
using MediaReplacement;
using ado;
using Brivevia.AddIns;
using VegasAPI;
using Xml.Overrides;

namespace Brivevia.ProjectMedia
{
    [Serializable]
    [XmlRoot("ReplaceMedia")]
    public class ReplaceMediaOptions : AddInOptions
    {
        /// <summary>
        /// XmlSerializer omits a member whose value equals its DefaultValue and leaves it unset on
        /// reading. The constructor must therefore assign the same defaults, or an omitted member
        /// would read back as the type default.
        /// </summary>
        [DefaultValue(SourceMedia.All)]
        public SourceMedia SourceMedia;

        /// <summary>
        /// A space-separated list of extensions, given without dots.
        /// </summary>
        [DefaultValue("mp4 avi mpg mpeg mxf mov m2t m2ts mts wmv")]
        public string AutoExtensions;

        [DefaultValue(true)]
        public bool MediaFolderSearch;

        [DefaultValue(false)]
        public bool MediaSubFolderSearch;

        [DefaultValue("Proxy")]
        public string MediaSubFolderName;

        [DefaultValue(false)]
        public bool ProjectFolderSearch;

        [DefaultValue(false)]
        public bool ProjectSubFolderSearch;

        [DefaultValue("Proxy")]
        public string ProjectSubFolderName;

        [DefaultValue(false)]
        public bool FolderSearch;

        /// <summary>
        /// A null default means no fixed folder. HasCustomSettings treats null and empty alike.
        /// </summary>
        [DefaultValue(null)]
        public string Folder;

        [DefaultValue(false)]
        public bool UseMediaComment;

        [DefaultValue(false)]
        public bool MatchMediaProperties;

        [DefaultValue(false)]
        public bool KeepMediaFX;

        [DefaultValue(false)]
        public bool FilenameTag;

        [DefaultValue("_proxy")]
        public string FilenameTagName;

        /// <summary>
        /// Written as a wrapper element that contains one Preset element per entry.
        /// </summary>
        [XmlArray]
        [XmlArrayItem("Preset")]
        public List<ExtensionsPreset> ReplacePresets;

        /// <summary>
        /// Starts from overrides keyed by ReplaceMediaDialog.PrimaryGuid. It then maps one member
        /// of Preset to an element and two members of PlugInPreset to attributes, with all names
        /// taken from StringTable. Each call builds a new set.
        /// </summary>
        internal static GuidAttributeOverrides CreateSerializerOverrides()
        {
            var xmlAttributeOverrides = new GuidAttributeOverrides(ReplaceMediaDialog.PrimaryGuid);

            var xmlAttributes = new XmlAttributes();
            xmlAttributes.XmlElements.Add(new XmlElementAttribute(StringTable.PresetElementName()));
            xmlAttributeOverrides.Add(typeof(Brivevia.Helpers.Preset), StringTable.PresetMemberName(), xmlAttributes);

            // A fresh XmlAttributes is created for each Add, so every member gets its own mapping.
            xmlAttributes = new XmlAttributes { XmlAttribute = new XmlAttributeAttribute(StringTable.PlugInAttributeName()) };
            xmlAttributeOverrides.Add(typeof(PlugInPreset), StringTable.PlugInMemberName(), xmlAttributes);

            xmlAttributes = new XmlAttributes { XmlAttribute = new XmlAttributeAttribute(StringTable.PlugInAltAttributeName()) };
            xmlAttributeOverrides.Add(typeof(PlugInPreset), StringTable.PlugInAltMemberName(), xmlAttributes);

            return xmlAttributeOverrides;
        }

        /// <summary>
        /// XmlSerializer reads a bool member named after a field plus "Specified" to decide whether
        /// to write that field, so a null or empty preset list is left out. XmlIgnore keeps the
        /// flag itself out of the XML.
        /// </summary>
        [XmlIgnore]
        public bool ReplacePresetsSpecified
        {
            get { return ReplacePresets != null && ReplacePresets.Count > 0; }
        }

        protected internal override bool HasCustomSettings()
        {
            // True as soon as one setting differs from its default. For example, turning
            // MediaFolderSearch off or adding one preset makes it true, while an empty Folder does
            // not.
            return SourceMedia != SourceMedia.All ||
                   AutoExtensions != StringTable.DefaultAutoExtensions() ||
                   ReplacePresetsSpecified ||
                   UseMediaComment ||
                   !MediaFolderSearch ||
                   MediaSubFolderSearch ||
                   MediaSubFolderName != StringTable.Proxy() ||
                   ProjectFolderSearch ||
                   ProjectSubFolderSearch ||
                   ProjectSubFolderName != StringTable.Proxy() ||
                   FilenameTag ||
                   FilenameTagName != StringTable.DefaultFilenameTag() ||
                   FolderSearch ||
                   MatchMediaProperties ||
                   KeepMediaFX ||
                   !StringHelper.IsNullOrEmpty(Folder);
        }

        public ReplaceMediaOptions()
        {
            // Sets the string and true defaults and an empty preset list. Bool fields not set here
            // start false, which matches their DefaultValue.
            AutoExtensions = StringTable.DefaultAutoExtensions();
            MediaFolderSearch = true;
            MediaSubFolderName = StringTable.Proxy();
            ProjectSubFolderName = StringTable.Proxy();
            FilenameTagName = StringTable.DefaultFilenameTag();
            ReplacePresets = new List<ExtensionsPreset>();
        }
    }
}
