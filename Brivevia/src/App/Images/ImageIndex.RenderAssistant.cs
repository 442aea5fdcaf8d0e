namespace App.Images
{
    /// <summary>
    /// Names the Render Assistant's options and settings dialogs use for slots of the shared
    /// image collection.
    /// </summary>
    internal static partial class ImageIndex
    {
        public static int cos { get { return Image060; } }
        public static int cko { get { return Image061; } }
        public static int css { get { return Image062; } }
        public static int cld { get { return Image063; } }
        public static int cps { get { return Image064; } }
        public static int csb { get { return Image065; } }
        public static int cpr { get { return Image066; } }
        public static int csc { get { return Image067; } }
    }
}
