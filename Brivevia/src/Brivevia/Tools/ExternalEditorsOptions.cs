using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Brivevia.AddIns;

namespace Brivevia.Tools
{
    /// <summary>
    /// Contains settings specific to the External Editors add-in instance.
    /// </summary>
    [XmlRoot("ExternalEditors")]
    public class ExternalEditorsOptions : AddInOptions
    {
        /// <summary>
        /// A value indicating what action to take on new take media sources saved out from the external editor.
        /// </summary>
        [DefaultValue(ExternalEditorAfterAction.NewTake)]
        public ExternalEditorAfterAction AfterAction = ExternalEditorAfterAction.NewTake;

        /// <summary>
        /// A value indicating where to create copies of media sources.
        /// </summary>
        [DefaultValue(CopyOutput.ProjectFolder)]
        public CopyOutput CopyOutput;

        /// <summary>
        /// A collection of external editors.
        /// </summary>
        [XmlElement("ExternalEditor")]
        public List<ExternalEditor> ExternalEditors = new List<ExternalEditor>();

        /// <summary>
        /// Excluded from XML itself; XmlSerializer reads a member named after a field plus
        /// Specified to decide whether to write that field, so an empty or null list is omitted.
        /// </summary>
        [XmlIgnore]
        public bool ExternalEditorsSpecified => ExternalEditors != null && ExternalEditors.Count > 0;

        /// <summary>
        /// Options count as customized only when at least one editor is defined; AfterAction and
        /// CopyOutput alone do not.
        /// </summary>
        protected internal override bool HasCustomSettings()
        {
            return ExternalEditorsSpecified;
        }
    }
}
