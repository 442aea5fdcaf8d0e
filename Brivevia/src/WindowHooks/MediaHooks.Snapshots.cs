namespace WindowHooks {
    internal static partial class MediaHooks {
        /// <summary>
        /// The file of the host's active document: the project file, or null while it has none.
        /// </summary>
        internal static string ActiveDocumentFilePath {
            get { return VegasHost.VegasState.Vegas.Project.FilePath; }
        }

        /// <summary>
        /// The source a snapshot is taken from: the active document.
        /// </summary>
        internal static string SourceFile {
            get { return ActiveDocumentFilePath; }
        }
    }
}
