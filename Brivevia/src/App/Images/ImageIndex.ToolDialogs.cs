namespace App.Images
{
    /// <summary>
    /// The images of the tool dialogs and the motion track dialogs (their art is blank): slots
    /// 189 to 193.
    /// </summary>
    internal static partial class ImageIndex
    {
        public static int ToolIcon { get { return Image189; } }
        public static int EffectSelection { get { return Image190; } }
        public static int MotionTrack { get { return Image191; } }
        public static int MotionTrackCombo { get { return Image192; } }
        public static int MotionTrackPicker { get { return Image193; } }
    }
}
