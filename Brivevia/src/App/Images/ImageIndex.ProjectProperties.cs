namespace App.Images
{
    internal static partial class ImageIndex
    {
        /// <summary>
        /// The project properties dialog's and editor's images, under the names they use, on the
        /// slots that hold the same pictures (their art is blank).
        /// </summary>
        public static int Delete16 { get { return Delete; } }
        public static int Add16 { get { return Add; } }
        public static int Import16 { get { return Load; } }
        public static int Open16 { get { return Open; } }
        public static int Properties16 { get { return Properties; } }
        public static int Browse16 { get { return Browse; } }
        public static int String16 { get { return TextClip; } }
        public static int MultiString16 { get { return Memo; } }
        public static int OpenGraph16 { get { return GenericGraphicsImageIcon; } }
        public static int Audio16 { get { return AudioFile; } }
        public static int Link16 { get { return ExternalEditor; } }
        public static int Attachment16 { get { return AddFiles; } }
        public static int NodeProjectPropertyTextIcon { get { return TextClip; } }
        public static int NodeProjectPropertyMultiLineTextIcon { get { return Memo; } }
        public static int GenericAudioFileIcon { get { return AudioFile; } }
        public static int NodeProjectPropertyUrlIcon { get { return ExternalEditor; } }
        public static int NodeProjectPropertyFileIcon { get { return AddFiles; } }
    }
}
