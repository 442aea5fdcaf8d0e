namespace App.Images
{
    internal static partial class ImageIndex
    {
        /// <summary>
        /// Names the quick-select panel and the direction picker give slots of the shared
        /// collection (its art is blank); properties, so they read the slots after they are set.
        /// </summary>
        public static int ColorPicker { get { return Image150; } }
        public static int ChangeColor { get { return Image151; } }
        public static int DuplicatePreset { get { return Image152; } }
        public static int PresetManager { get { return Image153; } }
        public static int SavePreset { get { return Image154; } }
        public static int LoadPreset { get { return Image155; } }
        public static int SelectVideo { get { return Image156; } }
        public static int SelectOther { get { return Image157; } }
        public static int SelectGenerated { get { return Image158; } }
        public static int SelectImages { get { return Image159; } }
        public static int TopLeftIndex { get { return Image160; } }
        public static int TopCenterIndex { get { return Image161; } }
        public static int TopRightIndex { get { return Image162; } }
        public static int MiddleLeftIndex { get { return Image163; } }
        public static int MiddleCenterIndex { get { return Image164; } }
        public static int MiddleRightIndex { get { return Image165; } }
        public static int BottomLeftIndex { get { return Image166; } }
        public static int BottomCenterIndex { get { return Image167; } }
        public static int BottomRightIndex { get { return Image168; } }
    }
}
