/*
 * A user control that keeps flip, alignment, offset, scale-percent and guide settings, with a
 * Changed event. The constructor runs ech and then sets the defaults, and Dispose releases the
 * dashed guide pen it created. Designer initialization is bracketed by ecy and ecz through the
 * explicit ISupportInitialize methods.
 */
namespace FlipControls {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using ScriptPortal.Vegas;

    internal partial class FlipPanel : XtraUserControl, ISupportInitialize {
        private readonly IContainer components;
        private VegasAPI.FlipMode flipMode;
        private bool showGuides;
        private ContentAlignment alignment;
        private int offsetX;
        private int offsetY;
        private Color guideColor;
        private Image image;
        private int percent;
        private float centerX;
        private float centerY;
        private Image preview;
        private Pen guidePen;
        private Rectangle sourceRect;
        private Rectangle targetRect;
        private int dragMode;
        private bool initializing;

        public event EventHandler Changed;

        public FlipPanel() {
            this.ech();
            // These defaults are assigned after ech runs, so they replace anything ech set in
            // these fields.
            this.yga = true;
            this.alignment = ContentAlignment.MiddleCenter;
            this.flipMode = VegasAPI.FlipMode.None;
            this.percent = 50;
            this.guideColor = Color.White;
            // Both rectangles and the center point come from the client area as it stands after
            // ech.
            this.sourceRect = this.targetRect = base.ClientRectangle;
            // The integer division happens before the cast, so a width of 101 gives 50, not 50.5.
            this.centerX = (float) (base.ClientSize.Width / 2);
            this.centerY = (float) (base.ClientSize.Height / 2);
            // The pen is created after guideColor is set, so it draws in white with a dashed line.
            this.guidePen = new Pen(this.guideColor) {
                DashStyle = DashStyle.Dash
            };
            this.preview = null;
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                this.guidePen.Dispose();
                // The pen is owned and disposed here; it is set to null so a later use fails
                // instead of drawing with a disposed pen.
                this.guidePen = null;
                if (this.yfx != null) {
                    this.yfx = null;
                }
                if (this.components != null) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        void ISupportInitialize.BeginInit() {
            this.ecy();
        }

        void ISupportInitialize.EndInit() {
            this.ecz();
        }
    }
}
