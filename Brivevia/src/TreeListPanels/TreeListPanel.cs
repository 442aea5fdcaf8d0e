/*
 * A user control with a two-column WheelTree and a Changed event. The constructor runs eis and
 * then, outside design mode only, eiy.
 */
namespace TreeListPanels {
    using System;
    using DevExpress.XtraTreeList.Nodes;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraEditors;
    using ScriptPortal.Vegas;
    using Brivevia.Controls;
    using DevExpress.XtraTreeList;
    using System.ComponentModel;

    internal partial class TreeListPanel : XtraUserControl {
        private readonly Container components;
        private TreeListColumn firstColumn;
        private TreeListColumn secondColumn;
        private WheelTree tree;
        private bool loaded;
        private bool changing;

        public event EventHandler Changed;

        public TreeListPanel() {
            eis();
            if (!global::Text.TextHelpers.IsDesignMode(this)) {
                // Skipped in the designer, so design-time instances get only the eis setup.
                eiy();
            }
            changing = false;
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                // Subscribers are dropped and the nodes cleared before components are disposed, so
                // listeners are not called during teardown.
                this.Changed = null;
                this.tree.ClearNodes();
                if (this.components != null) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
