namespace CheckTreeNodes {
    using System.Windows.Forms;
    using Brivevia.Controls;

    internal partial class CheckTreeNode {
        /// <summary>
        /// The check state; a change redraws the tree and raises its CheckChanged.
        /// </summary>
        public CheckState ygg {
            get {
                return this.checkState;
            }
            set {
                if (this.checkState != value) {
                    this.checkState = value;
                    CheckedTree tree = base.TreeView as CheckedTree;
                    if (tree != null) {
                        tree.Invalidate();
                        tree.RaiseCheckChanged(this);
                    }
                }
            }
        }

        /// <summary>
        /// Whether the node shows a check box that can be toggled.
        /// </summary>
        public bool ygh {
            get {
                return this.checkable;
            }
            set {
                this.checkable = value;
            }
        }
    }
}
