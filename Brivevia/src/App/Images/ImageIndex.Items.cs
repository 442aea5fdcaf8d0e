namespace App.Images
{
    internal static partial class ImageIndex
    {
        /// <summary>
        /// The images of the items an audit message points at (their art is blank).
        /// </summary>
        public static int Blank16 { get { return Image182; } }
        public static int Constant16 { get { return Image183; } }
        public static int Deinterlace16 { get { return Image184; } }
        public static int Envelope16 { get { return Image185; } }
        public static int Fade16 { get { return Image186; } }
        public static int Info16 { get { return Image187; } }
        public static int List16 { get { return Image188; } }
        public static int Media16 { get { return Image101; } }
        public static int Name16 { get { return Image102; } }
        public static int Pair16 { get { return Image103; } }
        public static int Quality16 { get { return Image104; } }
        public static int Resize16 { get { return Image105; } }
        public static int Text16 { get { return Image194; } }
        public static int Track16 { get { return Image197; } }
        public static int VideoEvent16 { get { return Image100; } }
    }
}
