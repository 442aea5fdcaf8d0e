namespace App.Images
{
    internal static partial class ImageIndex
    {
        /// <summary>
        /// Names the quick-select panel and the direction picker give slots of the shared
        /// collection (its art is blank): slots 225 to 243, given as numbers so renamed slots elsewhere do not move them.
        /// </summary>
        public static int ColorPicker { get { return 225; } }
        public static int ChangeColor { get { return 226; } }
        public static int DuplicatePreset { get { return 227; } }
        public static int PresetManager { get { return 228; } }
        public static int SavePreset { get { return 229; } }
        public static int LoadPreset { get { return 230; } }
        public static int SelectVideo { get { return 231; } }
        public static int SelectOther { get { return 232; } }
        public static int SelectGenerated { get { return 233; } }
        public static int SelectImages { get { return 234; } }
        public static int TopLeftIndex { get { return 235; } }
        public static int TopCenterIndex { get { return 236; } }
        public static int TopRightIndex { get { return 237; } }
        public static int MiddleLeftIndex { get { return 238; } }
        public static int MiddleCenterIndex { get { return 239; } }
        public static int MiddleRightIndex { get { return 240; } }
        public static int BottomLeftIndex { get { return 241; } }
        public static int BottomCenterIndex { get { return 242; } }
        public static int BottomRightIndex { get { return 243; } }
    }
}
