namespace App.Images
{
    /// <summary>
    /// Names the event tools window, curve editors and paste attributes dialog use for slots of
    /// the shared image collection (read through properties, so the order in which the partial
    /// files initialise does not matter).
    /// </summary>
    internal static partial class ImageIndex
    {
        public static int PasteAttributes { get { return Regions; } }
        public static int cpd { get { return Layout; } }
        public static int cnv { get { return FixLayout; } }
    }
}
