namespace VegasAPI {
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Serialization;
    using ScriptPortal.Vegas;
    using Attributes;
    using VegasHost;
    
    
    /// <summary>
    ///Represents an instance of a subset of a preset value.
    ///</summary>
    [global::System.Serializable()]
    public class PlugInPreset {
        
        /// <summary>
        ///The GUID of the plug-in.
        ///</summary>
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
        
        /// <summary>
        ///The user-visible name of plug-in to look up and optionally a subset identifier for 
        ///subset presets.
        ///</summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::Attributes.PresetFieldAttribute()]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public string Name;
        
        /// <summary>
        ///The name of the preset.
        ///</summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::Attributes.PresetFieldAttribute()]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public string Preset;
        
        /// <summary>
        /// Excluded from both binary and XML serialization, so a cached node never survives a round
        /// trip.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        internal object cachedNode;
        
        /// <summary>
        ///Initializes a new instance of the <see cref="VegasAPI.PlugInPreset" /> class.
        ///</summary>
        public PlugInPreset() {
        }
        
        /// <summary>
        ///Initializes a new instance of the <see cref="VegasAPI.PlugInPreset" /> class.
        ///</summary>
        /// <param name="inputGUID">The GUID of the plug-in.</param>
        /// <param name="inputName">The user-visible name of plug-in to look up and optionally a subset 
        /// identifier for subset presets.</param>
        /// <param name="inputPreset">The name of the preset.</param>
        public PlugInPreset(string inputGUID, string inputName, string inputPreset) {
            this.ID = inputGUID;
            this.Name = inputName;
            this.Preset = inputPreset;
        }
        
        /// <summary>
        ///Returns a <see cref="T:System.String" /> that represents this instance.
        ///</summary>
        /// <returns><see cref="T:System.String" /> that represents this instance.</returns>
        /// <summary>
        /// Finds the host's render template this preset names: the renderer by class id or name,
        /// the template by name. False when the host has none.
        /// </summary>
        internal bool oxz(out ScriptPortal.Vegas.RenderTemplate template) {
            template = null;
            foreach (ScriptPortal.Vegas.Renderer r in VegasHost.VegasState.Vegas.Renderers) {
                if (r.ClassID.ToString() != this.ID && r.Name != this.Name) {
                    continue;
                }
                template = r.Templates.Find(delegate(ScriptPortal.Vegas.RenderTemplate t) { return t.Name == this.Preset; });
                if (template != null) {
                    return true;
                }
            }
            return false;
        }

        public override string ToString() {
            return PlugInPreset.PresetFormatter.Format(this);
        }
        
        /// <summary>
        ///Returns a <see cref="PlugInNode" /> value from the indicated plug-in kind that matches the specified 
        ///name.
        ///</summary>
        /// <param name="kind">The type of plug-in to look for.</param>
        /// <returns><see cref="PlugInNode" />.</returns>
        public ScriptPortal.Vegas.PlugInNode FindPlugInNode(ScriptPortal.Vegas.PlugInKind kind) {
            // ID lookup is tried first with exact matching; the name is used only when there is no
            // ID or no node was found by it.
            ScriptPortal.Vegas.PlugInNode plugInNode = null;
            if ((this.ID != null)) {
                plugInNode = PlugInNodes.PlugInNodeHelpers.FindNode(this.ID, false, ref kind);
            }
            if (((plugInNode == null) 
                        && (this.Name != null))) {
                plugInNode = PlugInNodes.PlugInNodeHelpers.FindNode(this.Name, true, ref kind);
            }
            return plugInNode;
        }
        
        /// <summary>
        ///Gets a <see cref="Renderer" /> plug-in instance.
        ///</summary>
        /// <param name="preset">Preset template.</param>
        /// <returns><see cref="Renderer" />.</returns>
        public ScriptPortal.Vegas.Renderer FindRenderer(out ScriptPortal.Vegas.RenderTemplate preset) {
            ScriptPortal.Vegas.Renderer mediaRenderer = null;
            preset = null;
            // A malformed ID throws inside the Guid constructor; it is logged and the name lookup
            // then gets its chance.
            if ((this.ID != null)) {
                try {
                    mediaRenderer = ComIds.PluginGuids.LoadRenderer(new System.Guid(this.ID));
                }
                catch (System.Exception ex) {
                    hk.ErrorLogger.Log(ex, ((string)(du.StringTable.RendererLoadErrorText())));
                }
            }
            if (((object)(mediaRenderer) == null) 
                        && (this.Name != null)) {
                mediaRenderer = ComIds.PluginGuids.LoadRenderer(this.Name);
            }
            // A template is looked up only when a renderer was found; a failed lookup leaves
            // preset null, but the renderer is still returned.
            if (((object)(mediaRenderer) != null)) {
                try {
                    preset = PresetIds.PresetGuids.FindTemplate(mediaRenderer, this.Preset);
                }
                catch (System.Exception ex) {
                    hk.ErrorLogger.Log(ex, ((string)(du.StringTable.TemplateLoadErrorText())));
                    preset = null;
                }
            }
            return mediaRenderer;
        }

        internal class PresetFormatter {
            
            public PresetFormatter() {
            }

            internal static string Format(object e) {
                // With no preset name only the plug-in display name is shown; otherwise the preset
                // is appended between the table's prefix and suffix.
                if (ado.StringHelper.IsNullOrEmpty(((VegasAPI.PlugInPreset)(e)).Preset)) {
                    return VegasHost.VegasState.GetDisplayName(((VegasAPI.PlugInPreset)(e)).Name);
                }
                return (VegasHost.VegasState.GetDisplayName(((VegasAPI.PlugInPreset)(e)).Name) 
                            + (((string)(du.StringTable.PresetPrefixText())) 
                            + (((VegasAPI.PlugInPreset)(e)).Preset + ((string)(du.StringTable.PresetSuffixText())))));
            }
        }
    }
}
