namespace Brivevia.Properties {
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// The extension's resource strings, looked up by name in Resources.resx; the texts are not in
    /// the first commit, so each reads blank.
    /// </summary>
    internal partial class Resources {

        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager {
            get {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Brivevia.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string Name_Stitch {
            get { return ResourceManager.GetString("Name_Stitch", Culture); }
        }

        internal static string Path_Stitch {
            get { return ResourceManager.GetString("Path_Stitch", Culture); }
        }

        internal static string Rendering_Status_Canceled {
            get { return ResourceManager.GetString("Rendering_Status_Canceled", Culture); }
        }

        internal static string Rendering_Status_Canceling {
            get { return ResourceManager.GetString("Rendering_Status_Canceling", Culture); }
        }

        internal static string Rendering_Status_Completed {
            get { return ResourceManager.GetString("Rendering_Status_Completed", Culture); }
        }

        internal static string StatusString_Error_From {
            get { return ResourceManager.GetString("StatusString_Error_From", Culture); }
        }

        internal static string StatusString_Error_To {
            get { return ResourceManager.GetString("StatusString_Error_To", Culture); }
        }

        internal static string StatusString_Rendering {
            get { return ResourceManager.GetString("StatusString_Rendering", Culture); }
        }
    }
}
