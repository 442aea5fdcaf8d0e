namespace VegasHost {
    using System;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Windows.Forms;
    using ScriptPortal.Vegas;

    internal static partial class VegasState {
        /// <summary>
        /// Set when the host carries the patch that needs image caching off while media
        /// properties load; the host of this build carries none.
        /// </summary>
        internal static bool Vap4090PatchUsed;

        /// <summary>
        /// True while a DisableImageCaching scope is open.
        /// </summary>
        internal static bool ImageCachingDisabled { get; private set; }

        internal static IDisposable DisableImageCaching() {
            return new ImageCachingScope();
        }

        private sealed class ImageCachingScope : IDisposable {
            private readonly bool saved = ImageCachingDisabled;

            public ImageCachingScope() {
                ImageCachingDisabled = true;
            }

            public void Dispose() {
                ImageCachingDisabled = saved;
            }
        }

        internal static ImageFormat ImageFormatFromFileFormat(ImageFileFormat format) {
            return format == ImageFileFormat.JPEG ? ImageFormat.Jpeg : ImageFormat.Png;
        }

        internal static void CreateFolder(string folder) {
            Directory.CreateDirectory(folder);
        }

        internal static void ory(string folder) {
            CreateFolder(folder);
        }

        /// <summary>
        /// Runs the action on the thread of the host's main window; the name says what runs.
        /// </summary>
        internal static void RunOnMainThread(string name, MethodInvoker action) {
            Control main = Vegas.MainWindow as Control;
            if (main != null && main.InvokeRequired) {
                main.BeginInvoke(action);
            } else {
                action();
            }
        }
    }
}
