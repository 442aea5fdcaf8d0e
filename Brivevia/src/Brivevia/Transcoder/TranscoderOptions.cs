/*
 * Holds the transcoder settings, saved as XML under a Transcoder root: output folder choice, file
 * counter, history size, completed-job handling, and lists of folder patterns, name patterns and
 * source-property presets. Counters and flags take their defaults from field initializers that
 * match their DefaultValue attributes. HasCustomSettings reports whether any of them departs from
 * those defaults.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using ScriptPortal.Vegas;
using Helpers.FileSystem;

namespace Brivevia.Transcoder
{
    [XmlRoot("Transcoder")]
    public class TranscoderOptions : AddIns.AddInOptions
    {
        /// <summary>
        /// XmlSerializer looks for a public bool named after a member plus Specified to decide
        /// whether to write that member. These three flags let the lists be written only when they
        /// are non-null and hold at least one item. XmlIgnore keeps the flags themselves out of the
        /// file.
        /// </summary>
        [XmlIgnore]
        public bool FolderPatternsSpecified { get { return FolderPatterns != null && FolderPatterns.Count > 0; } }
        [XmlIgnore]
        public bool NamePatternsSpecified { get { return NamePatterns != null && NamePatterns.Count > 0; } }
        [XmlIgnore]
        public bool SourcePropertiesPresetsSpecified { get { return SourcePropertiesPresets != null && SourcePropertiesPresets.Count > 0; } }



        [DefaultValue(DestinationFolder.SameFolder)]
        public DestinationFolder OutputFolderType;
        [DefaultValue(null)]
        public string OutputFolderName;
        [DefaultValue(null)]
        public string SubFolderName;
        [DefaultValue(1)]
        public int CounterStart = 1;
        [DefaultValue(1)]
        public int CounterStep = 1;
        [DefaultValue(1)]
        public int CounterWidth = 1;
        [DefaultValue(false)]
        public bool ShadowProjects;
        [DefaultValue(CompletedJobsAction.DoNothing)]
        public CompletedJobsAction CompletedJobsAction;
        [DefaultValue(100)]
        public int HistoryCapacity = 100;
        [DefaultValue(true)]
        public bool ConfirmDelete = true;
        /// <summary>
        /// Each preset is written as a Pattern element inside its list's element. FolderPatterns
        /// and NamePatterns share that item name but sit in separate array elements.
        /// </summary>
        [XmlArrayItem("Pattern")]
        [XmlArray]
        public List<NamePatternPreset> FolderPatterns = new List<NamePatternPreset>();
        [XmlArray]
        [XmlArrayItem("Pattern")]
        public List<NamePatternPreset> NamePatterns = new List<NamePatternPreset>();
        [XmlArray]
        public List<SourceProperties> SourcePropertiesPresets = new List<SourceProperties>();
        [DefaultValue(null)]
        public string RenderAssistantPresetName;
        [DefaultValue(false)]
        public bool KeepOriginalAttributes;


        /// <summary>
        /// Returns true at the first departure from a default. Strings count as custom only when
        /// they are non-empty. The lists count only when their Specified flags show items, so an
        /// empty list equals the default.
        /// </summary>
        protected internal override bool HasCustomSettings()
        {
            if (OutputFolderType != DestinationFolder.SameFolder) return true;
            if (!ado.StringHelper.IsNullOrEmpty(OutputFolderName)) return true;
            if (!ado.StringHelper.IsNullOrEmpty(SubFolderName)) return true;
            if (CounterStart != 1) return true;
            if (CounterStep != 1) return true;
            if (CounterWidth != 1) return true;
            if (CompletedJobsAction != CompletedJobsAction.DoNothing) return true;
            if (ShadowProjects) return true;
            if (HistoryCapacity != 100) return true;
            if (!ConfirmDelete) return true;
            if (FolderPatternsSpecified) return true;
            if (NamePatternsSpecified) return true;
            if (SourcePropertiesPresetsSpecified) return true;
            if (!ado.StringHelper.IsNullOrEmpty(RenderAssistantPresetName)) return true;
            if (KeepOriginalAttributes) return true;
            return false;
        }


    }

}
