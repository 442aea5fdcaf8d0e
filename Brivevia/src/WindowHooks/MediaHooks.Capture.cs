namespace WindowHooks {
    using System;
    using System.Drawing;

    internal static partial class MediaHooks {

        /// <summary>
        /// The render template provider and template that snapshots are rendered with.
        /// </summary>
        internal static string TemplateProviderName;

        internal static string TemplateName;

        /// <summary>
        /// Editions other than the Pro host capture in a limited way.
        /// </summary>
        internal static bool IsLimited {
            get { return Versioning.VersionInfo.IsNotVegasPro; }
        }

        /// <summary>
        /// Whether bitmaps can be made in this process at all.
        /// </summary>
        internal static bool CanCaptureBitmap() {
            try {
                new Bitmap(1, 1).Dispose();
                return true;
            }
            catch (Exception) {
                return false;
            }
        }
    }
}
