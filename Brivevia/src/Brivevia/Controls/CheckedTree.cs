/*
 * A tree list whose nodes are all CheckTreeNode objects, with each node's check box drawn as a
 * state image. A node is toggled by ToggleNode in two cases: a left press and release on the same
 * node's state image, or Space pressed and released while focus stays on one node. pressedNode
 * carries the node from the down event to the up event and is cleared on every up. The check-box
 * images are rebuilt from the look and feel at creation and on every style change. CheckChanged is
 * raised through RaiseCheckChanged unless a nesting counter suspends it.
 */
namespace Brivevia.Controls {
    using System;
    using DevExpress.Utils;
    using DevExpress.LookAndFeel;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;
    using CheckTreeNodes;
    using NodeCheckEvents;
    using aej;

    internal sealed class CheckedTree : WheelTree {
        /// <summary>
        /// Holds the current image set even while check boxes are hidden, so ShowCheckBoxes can
        /// attach it again; the tree disposes it in Dispose.
        /// </summary>
        private  ImageCollection stateImages;
        private bool showCheckBoxes;
        /// <summary>
        /// Depth of nested SuspendCheckEvents calls. CheckChanged fires only while it is 0.
        /// </summary>
        private int suspendCount;
        /// <summary>
        /// The node under the pointer, or the focused node, when the left button or Space went
        /// down; it is compared with the node found at release.
        /// </summary>
        private TreeListNode pressedNode;


        public CheckedTree() {
            this.stateImages = AlertPresets.AlertPresetHelpers.CreateCheckBoxImages(this.LookAndFeel);
            // showCheckBoxes starts false, so this assignment passes the change check and attaches
            // stateImages.
            this.ShowCheckBoxes = true;
        }


        [DefaultValue(true), Category("Behavior")]
        public bool ShowCheckBoxes {
            get {
                return this.showCheckBoxes;
            }
            set {
                if (this.showCheckBoxes != value) {
                    this.showCheckBoxes = value;
                    // Hiding detaches the image list only; stateImages is kept for a later
                    // re-show.
                    base.StateImageList = this.showCheckBoxes ? this.stateImages : null;
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public object StateImageList {
            get {
                return base.StateImageList;
            }
        }

        public event CheckChangedHandler CheckChanged;

        internal void RaiseCheckChanged(CheckTreeNode node) {
            // Events raised while suspended are dropped, not queued, so ResumeCheckEvents does not
            // replay them.
            if (this.suspendCount == 0) {
                this.CheckChanged?.Invoke(this, new NodeCheckChangedEventArgs(node));
            }
        }

        protected override void OnLookAndFeel_StyleChanged(object sender, EventArgs e) {
            base.OnLookAndFeel_StyleChanged(sender, e);
            // The old collection is disposed once the new one is in place.
            ImageCollection oldImages = this.stateImages;
            this.stateImages = AlertPresets.AlertPresetHelpers.CreateCheckBoxImages(this.LookAndFeel);
            // With check boxes hidden, the new set is only stored, ready for ShowCheckBoxes to
            // attach.
            if (this.showCheckBoxes) {
                base.StateImageList = this.stateImages;
            }
            oldImages?.Dispose();
            base.Invalidate();
        }

        public void SetAllChecked(bool value) {
            // Only the root-level Nodes collection is visited; this loop does not reach child
            // nodes. The cast depends on CreateNode.
            foreach (CheckTreeNode node in base.Nodes) {
                node.Checked = value;
            }
        }

        public void SuspendCheckEvents() {
            this.suspendCount++;
        }

        public void ResumeCheckEvents() {
            // Resumes beyond the number of suspends are ignored, so the count never goes below 0.
            // For example, two suspends followed by three resumes leave it at 0.
            if (this.suspendCount > 0) {
                this.suspendCount--;
            }
        }


        protected override TreeListNode CreateNode(int nodeID, TreeListNodes owner, object tag) {
            // Every node the tree creates is a CheckTreeNode, and the casts in this class depend
            // on that; tag is ignored.
            return new CheckTreeNode(nodeID, owner);
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left) {
                TreeListHitInfo info = base.CalcHitInfo(new Point(e.X, e.Y));
                // Only a press on a state image arms a toggle.
                if (info.HitInfoType == HitInfoType.StateImage) {
                    this.pressedNode = info.Node;
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e) {
            base.OnMouseUp(e);
            if ((this.pressedNode != null) && (e.Button == MouseButtons.Left)) {
                TreeListHitInfo info = base.CalcHitInfo(new Point(e.X, e.Y));
                // The node toggles only when the release lands on the state image of the node that
                // was pressed, so dragging off before release cancels the toggle.
                if ((info.HitInfoType == HitInfoType.StateImage) && (info.Node == this.pressedNode)) {
                    ToggleNode((CheckTreeNode) this.pressedNode);
                }
            }
            // Cleared on every mouse up, whatever the button, so a later release cannot reuse an
            // old press.
            this.pressedNode = null;
        }

        protected override void OnKeyDown(KeyEventArgs e) {
            base.OnKeyDown(e);
            // This runs after WheelTree's key handling. Space with any modifier held is ignored,
            // and an unmodified Space is marked handled.
            if (!e.Handled && (e.Modifiers == 0) && (e.KeyData == Keys.Space)) {
                this.pressedNode = base.FocusedNode;
                e.Handled = true;
            }
        }

        protected override void OnKeyUp(KeyEventArgs e) {
            base.OnKeyUp(e);
            // The node toggles only if focus stayed on the node recorded at key down. If
            // pressedNode and FocusedNode are both null, ToggleNode receives null and does
            // nothing.
            if ((((this.pressedNode == base.FocusedNode) && !e.Handled) && (e.Modifiers == 0)) && (e.KeyData == Keys.Space)) {
                ToggleNode((CheckTreeNode) base.FocusedNode);
                e.Handled = true;
            }
            this.pressedNode = null;
        }

        protected override void RaiseGetStateImage(TreeListNode node, ref int nodeImageIndex) {
            CheckTreeNode checkNode = (CheckTreeNode) node;
            // The image index is the CheckState value times 4: Unchecked gives 0, Checked gives 4,
            // Indeterminate gives 8. The index is -1, meaning no image, when ygh is false.
            nodeImageIndex = checkNode.ygh ? (((int) checkNode.ygg) * 4) : -1;
        }

        private static void ToggleNode(CheckTreeNode node) {
            // Null nodes and nodes with ygh false are left as they are. Checked becomes Unchecked;
            // Unchecked and Indeterminate both become Checked.
            if ((node != null) && node.ygh) {
                node.ygg = (node.ygg == CheckState.Checked) ? CheckState.Unchecked : CheckState.Checked;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                this.stateImages.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
