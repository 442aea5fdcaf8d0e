/*
 * Marks a property or field, possibly several times, with an optional Key and an Enabled flag that
 * both constructors set to true; PlugInPreset tags its Name and Preset fields with it.
 */
namespace Attributes {
    using System;
    
    
    [global::System.AttributeUsageAttribute(((global::System.AttributeTargets)((global::System.AttributeTargets.Property | global::System.AttributeTargets.Field))), AllowMultiple=true)]
    internal sealed class PresetFieldAttribute : System.Attribute {
        
        public bool Enabled;
        
        public string Key;
        
        /// <summary>
        /// Key stays null when the parameterless constructor is used instead.
        /// </summary>
        public PresetFieldAttribute(string key) : 
                base() {
            this.Key = key;
            this.Enabled = true;
        }
        
        public PresetFieldAttribute() : 
                base() {
            this.Enabled = true;
        }
    }
}
