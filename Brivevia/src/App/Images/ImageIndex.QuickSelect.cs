namespace App.Images
{
    internal static partial class ImageIndex
    {
        /// <summary>
        /// Names the quick-select panel gives slots of the shared collection (its art is blank):
        /// slots 225 to 234, given as numbers so slots renamed elsewhere do not move them.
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
    }
}
