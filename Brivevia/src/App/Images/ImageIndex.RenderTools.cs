namespace App.Images
{
    internal static partial class ImageIndex
    {
        /// <summary>
        /// The quick render and instant DVD windows' images: slots 211 and 198 of the shared
        /// collection (their art is blank).
        /// </summary>
        public static int QuickRender { get { return Image211; } }
        public static int InstantDvd { get { return Image198; } }

        /// <summary>
        /// The smart trim window's image: slot 195 (blank art).
        /// </summary>
        public static int SmartTrim { get { return Image195; } }
    }
}
