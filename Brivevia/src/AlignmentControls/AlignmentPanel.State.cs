namespace AlignmentControls {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;
    using DevExpress.Utils.Drawing;

    internal partial class AlignmentPanel {
        /// <summary>
        /// The cells' state, made on first use.
        /// </summary>
        private AlignmentPanelState yfs {
            get { return this.state ?? (this.state = new AlignmentPanelState(this)); }
        }

        /// <summary>
        /// The chosen cell; a change repaints and raises Changed.
        /// </summary>
        public ContentAlignment Position {
            get { return this.position; }
            set {
                if (this.position == value) return;
                this.position = value;
                this.yfs.wgt();
                base.Invalidate();
                if (this.Changed != null) this.Changed(this, EventArgs.Empty);
            }
        }

        private partial class AlignmentPanelState {
            /// <summary>
            /// The cell under the pointer, -1 for none; a change repaints.
            /// </summary>
            internal int zrr {
                get { return this.hotIndex; }
                set {
                    if (this.hotIndex == value) return;
                    this.hotIndex = value;
                    this.wgt();
                    this.owner.Invalidate();
                }
            }

            /// <summary>
            /// Lays the nine cells out over the client area, CellSpacing apart.
            /// </summary>
            internal void wgr() {
                Size size = this.owner.ClientSize;
                int width = Math.Max(1, (size.Width - 2 * CellSpacing) / 3);
                int height = Math.Max(1, (size.Height - 2 * CellSpacing) / 3);
                for (int i = 0; i < this.alignments.Length; i++) {
                    ((StyleObjectInfoArgs)this.cellInfos[i]).Bounds = new Rectangle((i % 3) * (width + CellSpacing), (i / 3) * (height + CellSpacing), width, height);
                }
            }

            /// <summary>
            /// Marks the chosen cell selected and the one under the pointer hot.
            /// </summary>
            internal void wgt() {
                for (int i = 0; i < this.alignments.Length; i++) {
                    ObjectState cellState = this.alignments[i] == this.owner.position ? ObjectState.Selected : ObjectState.Normal;
                    if (i == this.hotIndex) cellState |= ObjectState.Hot;
                    ((StyleObjectInfoArgs)this.cellInfos[i]).State = cellState;
                }
            }

            private int HitTest(Point point) {
                for (int i = 0; i < this.cellInfos.Count; i++) {
                    if (((StyleObjectInfoArgs)this.cellInfos[i]).Bounds.Contains(point)) return i;
                }
                return -1;
            }

            /// <summary>
            /// A left click on a cell chooses it.
            /// </summary>
            internal void wgu(MouseEventArgs e) {
                int index = this.HitTest(e.Location);
                if (e.Button == MouseButtons.Left && index >= 0) this.owner.Position = this.alignments[index];
            }

            internal void wgs(MouseEventArgs e) {
                this.zrr = this.HitTest(e.Location);
            }

            /// <summary>
            /// Fills the chosen cell, outlines the others and lightens the hot one.
            /// </summary>
            internal void wgv(GraphicsCache cache, UserLookAndFeel lookAndFeel) {
                Graphics graphics = cache.Graphics;
                graphics.Clear(this.owner.BackColor);
                foreach (StyleObjectInfoArgs info in this.cellInfos) {
                    Rectangle bounds = info.Bounds;
                    if ((info.State & ObjectState.Selected) != 0) {
                        graphics.FillRectangle(SystemBrushes.Highlight, bounds);
                    } else if ((info.State & ObjectState.Hot) != 0) {
                        graphics.FillRectangle(SystemBrushes.ControlLight, bounds);
                    }
                    bounds.Width--;
                    bounds.Height--;
                    graphics.DrawRectangle(SystemPens.ControlDark, bounds);
                }
            }
        }
    }
}
