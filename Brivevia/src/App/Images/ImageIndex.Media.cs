namespace App.Images
{
    internal static partial class ImageIndex
    {
        /// <summary>
        /// The images of the media tools (relink browser, batch import, open files, bin picker,
        /// replace media and its log, proxy builder).
        /// </summary>
        public static int MediaIcon { get { return VideoFile; } }
        public static int FindFiles { get { return Folder; } }
        public static int BatchImportIcon { get { return Folder; } }
        public static int FolderOpen { get { return Folder; } }
        public static int OpenedFiles { get { return VideoFile; } }
        public static int OpenFile { get { return Folder; } }
        public static int ProjectMedia { get { return VideoFile; } }
        public static int Rebuild { get { return Refresh; } }
        public static int Locate { get { return Folder; } }
        public static int SearchFolder { get { return Folder; } }
        public static int Replace { get { return Refresh; } }
        public static int SaveAs { get { return Save; } }
        public static int ProxyBuilder { get { return Renderer; } }
        public static int Discard { get { return Cancel; } }
    }
}
