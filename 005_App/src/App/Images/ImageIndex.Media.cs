namespace App.Images
{
    internal static partial class ImageIndex
    {
        /// <summary>
        /// The images of the media tools (relink browser, batch import, open files).
        /// </summary>
        public static int MediaIcon { get { return VideoFile; } }
        public static int FindFiles { get { return Folder; } }
        public static int BatchImportIcon { get { return Folder; } }
        public static int FolderOpen { get { return Folder; } }
        public static int OpenedFiles { get { return VideoFile; } }
        public static int OpenFile { get { return Folder; } }
    }
}
