namespace App.Images
{
    internal static partial class ImageIndex
    {
        /// <summary>
        /// The host presets tree's toolbar buttons, the preset options' image and the render
        /// presets collector's images: slots 40 to 47 of the shared collection (their art is blank).
        /// </summary>
        public static int cpv { get { return Image040; } }
        public static int cpw { get { return Image041; } }
        public static int cpt { get { return Image042; } }
        public static int cpu { get { return Image043; } }
        public static int cqf { get { return Image044; } }
        public static int ckf { get { return Image045; } }
        public static int cnc { get { return Image046; } }
        public static int clp { get { return Image047; } }
    }
}
