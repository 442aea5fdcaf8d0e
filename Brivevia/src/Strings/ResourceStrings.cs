/*
 * Loads twenty static strings from the string table once, when the type is initialized. Ten are
 * the same on every host. The other ten depend on the host assembly version: one set applies from
 * Version170 up, a second from Version110Update371 up to Version170, and a third below that. In
 * the lowest case six of them are empty strings and the remaining four use legacy text.
 */
namespace Strings {
    internal static class ResourceStrings {
        
        public static readonly string Text01;
        
        public static readonly string Text02;
        
        public static readonly string Text03;
        
        public static readonly string Text04;
        
        public static readonly string Text05;
        
        public static readonly string Text06;
        
        public static readonly string Text07;
        
        public static readonly string Text08;
        
        public static readonly string Text09;
        
        public static readonly string Text10;
        
        public static readonly string Text11;
        
        public static readonly string Text12;
        
        public static readonly string Text13;
        
        public static readonly string Text14;
        
        public static readonly string Text15;
        
        public static readonly string Text16;
        
        public static readonly string Text17;
        
        public static readonly string Text18;
        
        public static readonly string Text19;
        
        public static readonly string Text20;
        
        static ResourceStrings() {
            Text01 = ((string)(du.StringTable.ResourceText01()));
            Text17 = ((string)(du.StringTable.ResourceText17()));
            Text18 = ((string)(du.StringTable.ResourceText18()));
            Text11 = ((string)(du.StringTable.ResourceText11()));
            Text12 = ((string)(du.StringTable.ResourceText12()));
            Text13 = ((string)(du.StringTable.ResourceText13()));
            Text15 = ((string)(du.StringTable.ResourceText15()));
            Text14 = ((string)(du.StringTable.ResourceText14()));
            Text09 = ((string)(du.StringTable.ResourceText09()));
            Text10 = ((string)(du.StringTable.ResourceText10()));
            // Both checks use >=, so a host at exactly Version170 takes the Latest branch. A host
            // below Version170 but at or above Version110Update371 takes the Mid branch.
            if ((Versioning.VersionInfo.AssemblyVersion >= Versioning.VersionInfo.Version110Update371)) {
                if ((Versioning.VersionInfo.AssemblyVersion >= Versioning.VersionInfo.Version170)) {
                    Text08 = ((string)(du.StringTable.ResourceText08Latest()));
                    Text04 = ((string)(du.StringTable.ResourceText04Latest()));
                    Text19 = ((string)(du.StringTable.ResourceText19Latest()));
                    Text06 = ((string)(du.StringTable.ResourceText06Latest()));
                    Text07 = ((string)(du.StringTable.ResourceText07Latest()));
                    Text16 = ((string)(du.StringTable.ResourceText16Latest()));
                    Text02 = ((string)(du.StringTable.ResourceText02Latest()));
                    Text03 = ((string)(du.StringTable.ResourceText03Latest()));
                    Text20 = ((string)(du.StringTable.ResourceText20Latest()));
                    Text05 = ((string)(du.StringTable.ResourceText05Latest()));
                }
                else {
                    Text08 = ((string)(du.StringTable.ResourceText08Mid()));
                    Text04 = ((string)(du.StringTable.ResourceText04Mid()));
                    Text19 = ((string)(du.StringTable.ResourceText19Mid()));
                    Text06 = ((string)(du.StringTable.ResourceText06Mid()));
                    Text07 = ((string)(du.StringTable.ResourceText07Mid()));
                    Text16 = ((string)(du.StringTable.ResourceText16Mid()));
                    Text02 = ((string)(du.StringTable.ResourceText02Mid()));
                    Text03 = ((string)(du.StringTable.ResourceText03Mid()));
                    Text20 = ((string)(du.StringTable.ResourceText20Mid()));
                    Text05 = ((string)(du.StringTable.ResourceText05Mid()));
                }
            }
            else {
                // On hosts below Version110Update371 these six have no text. They are empty rather
                // than null, so string operations on them do not throw.
                Text08 = "";
                Text04 = "";
                Text19 = "";
                Text06 = "";
                Text07 = "";
                Text16 = "";
                // Only these four have a legacy variant.
                Text02 = ((string)(du.StringTable.ResourceText02Legacy()));
                Text03 = ((string)(du.StringTable.ResourceText03Legacy()));
                Text20 = ((string)(du.StringTable.ResourceText20Legacy()));
                Text05 = ((string)(du.StringTable.ResourceText05Legacy()));
            }
        }
    }
}
