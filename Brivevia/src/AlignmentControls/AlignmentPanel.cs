/*
 * A user control that keeps a ContentAlignment position (MiddleCenter at first) and a Changed
 * event, and passes its mouse, paint and resize handling to yfs. The nested AlignmentPanelState is
 * built around the nine ContentAlignment values, with one StyleObjectInfoArgs per value, and its
 * constructor calls wgr and then wgt once that list is filled.
 */
namespace AlignmentControls {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors;

    [DefaultEvent("Changed"), DefaultProperty("Position")]
    internal partial class AlignmentPanel : XtraUserControl {
        private readonly Container components;
        private AlignmentPanelState state;
        private ContentAlignment position = ContentAlignment.MiddleCenter;

        public event EventHandler Changed;

        public AlignmentPanel() {
            // AllPaintingInWmPaint together with DoubleBuffer stops background erasing from being
            // a separate step and draws off-screen first, so the control does not flicker while it
            // repaints.
            base.SetStyle(
                ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true
            );
            // With TabStop set, the control can take keyboard focus by tabbing.
            base.TabStop = true;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);
            this.yfs.wgu(e);
        }

        protected override void OnMouseLeave(EventArgs e) {
            base.OnMouseLeave(e);
            this.yfs.zrr = -1;
        }

        protected override void OnMouseMove(MouseEventArgs e) {
            base.OnMouseMove(e);
            this.yfs.wgs(e);
        }

        protected override void OnPaint(PaintEventArgs e) {
            // base.OnPaint is not called, so handlers attached to the Paint event are not invoked
            // by this override; all drawing goes through yfs.wgv with the current look and feel.
            this.yfs.wgv(new GraphicsCache(e), base.LookAndFeel);
        }

        protected override void OnResize(EventArgs e) {
            base.OnResize(e);
            this.yfs.wgr();
        }

        private partial class AlignmentPanelState {
            private const int CellSpacing = 8;
            private readonly AlignmentPanel owner;
            /// <summary>
            /// The nine alignments in reading order: the top row left to right, then the middle
            /// row, then the bottom row. cellInfos gets one entry per element, in the same order.
            /// </summary>
            private readonly ContentAlignment[] alignments = new ContentAlignment[] { 
                ContentAlignment.TopLeft, ContentAlignment.TopCenter, ContentAlignment.TopRight, ContentAlignment.MiddleLeft, ContentAlignment.MiddleCenter, ContentAlignment.MiddleRight, ContentAlignment.BottomLeft, ContentAlignment.BottomCenter, ContentAlignment.BottomRight
             };
            private readonly ArrayList cellInfos = new ArrayList();
            /// <summary>
            /// Starts at -1, which is outside the 0 to 8 range of the alignments indexes.
            /// </summary>
            private int hotIndex = -1;

            public AlignmentPanelState(AlignmentPanel owner) {
                this.owner = owner;
                for (int i = 0; i < this.alignments.Length; i++) {
                    this.cellInfos.Add(new StyleObjectInfoArgs());
                }
                // wgr and wgt run only after cellInfos holds all nine entries.
                this.wgr();
                this.wgt();
            }
        }
    }
}
