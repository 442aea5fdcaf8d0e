namespace FlipControls {
    using System.Drawing;

    internal partial class FlipPanel {
        /// <summary>
        /// Whether the guides are drawn.
        /// </summary>
        private bool yga {
            get { return this.showGuides; }
            set { this.showGuides = value; }
        }

        /// <summary>
        /// The preview image built from the source image.
        /// </summary>
        private Image yfx {
            get { return this.preview; }
            set { this.preview = value; }
        }

        private void ecy() {
            this.initializing = true;
        }

        private void ecz() {
            this.initializing = false;
            this.Invalidate();
        }
    }
}
