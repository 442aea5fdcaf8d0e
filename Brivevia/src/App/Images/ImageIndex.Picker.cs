namespace App.Images
{
    internal static partial class ImageIndex
    {
        /// <summary>
        /// The images of the marker, region, track and media-group picker.
        /// </summary>
        public static int GroupsIcon { get { return Properties; } }
        public static int MarkersIcon { get { return Marker; } }
        public static int RegionsIcon { get { return Region; } }
        public static int CommandsIcon { get { return CommandMarker; } }
        public static int TracksIcon { get { return Tracks; } }
        public static int OkIndex { get { return Ok; } }
        public static int CancelIndex { get { return Cancel; } }
        public static int CheckAllIndex { get { return SelectAll; } }
        public static int UncheckAllIndex { get { return SelectNone; } }
    }
}
