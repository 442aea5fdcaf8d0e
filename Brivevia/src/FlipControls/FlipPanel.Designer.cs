namespace FlipControls {
    using System.Drawing;

    internal partial class FlipPanel {
        private void ech() {
            this.SuspendLayout();
            this.DoubleBuffered = true;
            this.Size = new Size(160, 90);
            this.ResumeLayout(false);
        }
    }
}
