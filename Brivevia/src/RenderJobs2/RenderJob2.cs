/*
 * Describes one render output: folder, base name, a number with its format string, extension,
 * sequence and index. ToString, GetHashCode and Equals all go through the nested JobFormatter. The
 * hash therefore comes from the formatted text, while equality is decided by Matches with false as
 * its second argument.
 */
namespace RenderJobs2 {
    using System;
    using System.IO;
    using System.Xml.Serialization;
    using ScriptPortal.Vegas;
    
    
    internal partial class RenderJob2 {
        
        public string BaseName;
        
        public int Index;
        
        public string Extension;
        
        public string Folder;
        
        public double Duration;
        
        public string FormatString;
        
        public int Number;
        
        public int Sequence;
        
        /// <summary>
        /// The text comes from a string-table template, so changing that template also changes
        /// GetHashCode.
        /// </summary>
        public override string ToString() {
            return RenderJob2.JobFormatter.Format(this);
        }
        
        public override int GetHashCode() {
            return RenderJob2.JobFormatter.ComputeHash(((object)(this)));
        }
        
        public override bool Equals(object obj) {
            return RenderJob2.JobFormatter.AreEqual(this, obj);
        }

        internal class JobFormatter {
            
            public JobFormatter() {
            }

            internal static string Format(object e) {
                // Appends Number, formatted with FormatString, to BaseName, replaces the extension
                // with Extension and joins the result to Folder. That path, Sequence, Index and
                // the length of FormatString fill the template. For example, Folder "out",
                // BaseName "clip_", Number 7, FormatString "000" and Extension ".mp4" give
                // out\clip_007.mp4. If BaseName contains a dot, everything after it is replaced,
                // and a null FormatString throws on Length.
                return string.Format(((string)(du.StringTable.RenderJobFormat())), System.IO.Path.Combine(((RenderJob2)(e)).Folder, System.IO.Path.ChangeExtension((((RenderJob2)(e)).BaseName 
                                        + ((RenderJob2)(e)).Number.ToString(((RenderJob2)(e)).FormatString)), ((RenderJob2)(e)).Extension)), ((RenderJob2)(e)).Sequence, ((RenderJob2)(e)).Index, ((RenderJob2)(e)).FormatString.Length);
            }

            /// <summary>
            /// Hashes the formatted text, so Duration and Number-independent changes outside the
            /// format never affect the hash.
            /// </summary>
            internal static int ComputeHash(object e) {
                return e.ToString().GetHashCode();
            }

            internal static bool AreEqual(object e, object m) {
                // Any argument that is not a RenderJob2, including null, is unequal without
                // calling Matches.
                if ((m is RenderJob2) == false) {
                    return false;
                }
                return ((RenderJob2)(e)).Matches(((RenderJob2)(m)), false);
            }
        }
    }
}
