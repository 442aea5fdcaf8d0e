/*
 * Holds eight GUIDs that the static constructor parses once from text returned by the string
 * table. This partial class also supplies LoadRenderer, which PlugInPreset.FindRenderer calls with
 * a GUID or a name.
 */
namespace ComIds {
    using System;
    
    
    internal static partial class PluginGuids {
        
        public static readonly System.Guid Guid01;
        
        public static readonly System.Guid Guid02;
        
        public static readonly System.Guid Guid03;
        
        public static readonly System.Guid Guid04;
        
        public static readonly System.Guid Guid05;
        
        public static readonly System.Guid Guid06;
        
        public static readonly System.Guid Guid07;
        
        public static readonly System.Guid Guid08;
        
        /// <summary>
        /// Runs before the first use of any field. If the Guid constructor cannot parse one of the
        /// texts, it throws here, and the runtime then reports a TypeInitializationException on
        /// every later access to the class.
        /// </summary>
        static PluginGuids() {
            Guid01 = new System.Guid(((string)(du.StringTable.Guid01Text())));
            Guid02 = new System.Guid(((string)(du.StringTable.Guid02Text())));
            Guid03 = new System.Guid(((string)(du.StringTable.Guid03Text())));
            Guid04 = new System.Guid(((string)(du.StringTable.Guid04Text())));
            Guid05 = new System.Guid(((string)(du.StringTable.Guid05Text())));
            Guid06 = new System.Guid(((string)(du.StringTable.Guid06Text())));
            Guid07 = new System.Guid(((string)(du.StringTable.Guid07Text())));
            Guid08 = new System.Guid(((string)(du.StringTable.Guid08Text())));
        }
    }
}
