namespace WindowHooks {
    using System.IO;
    
    internal static partial class MediaHooks {
        
        /// <summary>
        /// The path variables of the open project, listed after the system folders' ones.
        /// </summary>
        internal static string ExtraVariables {
            get {
                return " | $(ProjectDir) | $(ProjectName)";
            }
        }
        
        /// <summary>
        /// Puts the folder and name of the host's open project in place of its variables; with no
        /// saved project they stay as they are.
        /// </summary>
        internal static string ExpandExtraVariables(string path) {
            string projectPath = VegasHost.VegasState.Vegas.Project.FilePath;
            if (string.IsNullOrEmpty(projectPath)) {
                return path;
            }
            return path.Replace("$(ProjectDir)", Path.GetDirectoryName(projectPath)).Replace("$(ProjectName)", Path.GetFileNameWithoutExtension(projectPath));
        }
    }
}
