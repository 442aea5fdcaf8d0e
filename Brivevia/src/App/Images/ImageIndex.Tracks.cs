namespace App.Images
{
    internal static partial class ImageIndex
    {
        /// <summary>
        /// The image of the track kind choice.
        /// </summary>
        public static int csd { get { return Tracks; } }
        public static int Subtitles { get { return TextClip; } }
        public static int ctj { get { return Properties; } }
    }
}
