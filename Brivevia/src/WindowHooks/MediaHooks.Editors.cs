namespace WindowHooks {
    internal static partial class MediaHooks {
        /// <summary>
        /// A file of the kind the host opens as its project.
        /// </summary>
        internal static bool IsHostFile(string path) {
            string project = VegasHost.VegasState.Vegas.Project.FilePath;
            return project != null && ado.StringHelper.AreEqual(System.IO.Path.GetExtension(path), System.IO.Path.GetExtension(project));
        }
    }
}
