/*
 * A tree node that keeps a three-state check value in ygg. A new child starts from its parent's
 * state when that state is definite, and Checked maps the value to a bool.
 */
namespace CheckTreeNodes {
    using System.Windows.Forms;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;

    internal partial class CheckTreeNode : TreeListNode {
        private bool checkable;
        private CheckState checkState;

        public CheckTreeNode(int id, TreeListNodes owner) : base(id, owner) {
            this.checkable = true;
            this.checkState = CheckState.Unchecked;
            // A child created under a Checked or Unchecked parent starts in that state; under an
            // Indeterminate parent, or at root level, it stays Unchecked. The cast assumes the
            // parent is also a CheckTreeNode.
            if ((owner.ParentNode != null) && (((CheckTreeNode) owner.ParentNode).ygg != CheckState.Indeterminate)) {
                this.checkState = ((CheckTreeNode) owner.ParentNode).ygg;
            }
        }

        public override bool Checked {
            get {
                // Indeterminate reads as false, and setting this property never produces
                // Indeterminate.
                return (this.ygg == CheckState.Checked);
            }
            set {
                this.ygg = value ? CheckState.Checked : CheckState.Unchecked;
            }
        }
    }
}
