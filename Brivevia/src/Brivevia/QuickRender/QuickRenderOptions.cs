/*
 * Holds the Quick Render settings, saved as XML under a QuickRender root. Each public field's
 * DefaultValue tells XmlSerializer when it can leave that field out. The constructor turns on
 * nested-project opening and takes the tag name, subfolder name and media bin name from
 * du.StringTable. HasCustomSettings then compares every field against those starting values.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using ScriptPortal.Vegas;
using Brivevia.SmartTrim;

namespace Brivevia.QuickRender
{
    [XmlRoot("QuickRender")]
    public class QuickRenderOptions: AddIns.AddInOptions 
    {
        [DefaultValue(QuickRenderSource.Events)]
        public QuickRenderSource Source;
        [DefaultValue(true)]
        public bool OpenNestedProjects;
        [DefaultValue(null)]
        public VegasAPI.PlugInPreset RenderTemplate;
        [DefaultValue(TrimOutput.ProjectSubfolder)]
        public TrimOutput Output;
        [DefaultValue("QuickRender")]
        public string SubfolderName;
        [DefaultValue(null)]
        public string Folder;
        [DefaultValue(false)]
        public bool FilenameTag;
        [DefaultValue("_new")]
        public string FilenameTagName;
        [DefaultValue(false)]
        public bool FilenameTagPrepend;
        [DefaultValue(QuickRenderPostAction.DoNothing)]
        public QuickRenderPostAction AfterRender;
        [DefaultValue("Quick Render")]
        public string MediaBinName;
        [DefaultValue(null)]
        public string RenderAssistantPresetName;

        /// <summary>
        /// Returns true at the first field that differs from its starting value, so the order of
        /// checks affects only speed. The strings are compared against the same du.StringTable
        /// calls the constructor uses. RenderAssistantPresetName counts as custom once it is
        /// non-null, even when it is empty.
        /// </summary>
        protected internal override bool HasCustomSettings()
        {
            if (Source != QuickRenderSource.Events) return true;
            if (RenderTemplate != null) return true;
            if (Output != TrimOutput.ProjectSubfolder) return true;
            if (SubfolderName != (string)du.StringTable.DefaultSubfolderName()) return true;
            if (MediaBinName != (string)du.StringTable.DefaultMediaBinName()) return true;
            if (Folder != null) return true;
            if (AfterRender != QuickRenderPostAction.DoNothing) return true;
            if (!OpenNestedProjects) return true;
            if (RenderAssistantPresetName != null) return true;
            if (FilenameTag) return true;
            if (FilenameTagPrepend) return true;
            if (FilenameTagName != (string)du.StringTable.DefaultTagName()) return true;
            return false;
        }

        public QuickRenderOptions()
        {
            OpenNestedProjects = true;
            SubfolderName = (string)du.StringTable.DefaultSubfolderName();
            FilenameTagName = (string)du.StringTable.DefaultTagName();
            MediaBinName = (string)du.StringTable.DefaultMediaBinName();
        }

    }

}
