/*
 * Holds eight GUIDs that the static constructor parses once from string-table text. This partial
 * class also supplies FindTemplate, which PlugInPreset.FindRenderer uses to look up a template on
 * a renderer.
 */
namespace PresetIds {
    using System;
    
    
    internal static partial class PresetGuids {
        
        public static readonly System.Guid Guid09;
        
        public static readonly System.Guid Guid10;
        
        public static readonly System.Guid Guid11;
        
        public static readonly System.Guid Guid12;
        
        public static readonly System.Guid Guid13;
        
        public static readonly System.Guid Guid14;
        
        public static readonly System.Guid Guid15;
        
        public static readonly System.Guid Guid16;
        
        /// <summary>
        /// Runs before the first field access. If any text cannot be parsed as a GUID, the type
        /// fails to initialize and every later access throws.
        /// </summary>
        static PresetGuids() {
            Guid09 = new System.Guid(((string)(du.StringTable.Guid09Text())));
            Guid10 = new System.Guid(((string)(du.StringTable.Guid10Text())));
            Guid11 = new System.Guid(((string)(du.StringTable.Guid11Text())));
            Guid12 = new System.Guid(((string)(du.StringTable.Guid12Text())));
            Guid13 = new System.Guid(((string)(du.StringTable.Guid13Text())));
            Guid14 = new System.Guid(((string)(du.StringTable.Guid14Text())));
            Guid15 = new System.Guid(((string)(du.StringTable.Guid15Text())));
            Guid16 = new System.Guid(((string)(du.StringTable.Guid16Text())));
        }
    }
}
