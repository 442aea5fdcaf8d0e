namespace ButtonPanels {
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraTreeList;

    internal partial class ButtonPanel {
        /// <summary>
        /// The focused node of the tree is shown in the popup edit.
        /// </summary>
        private void ehv(object sender, FocusedNodeChangedEventArgs e) {
            if (!this.updating && e.Node != null) {
                this.popupEdit.Text = e.Node.Text;
            }
            this.eie();
        }

        private void ehw(object sender, EventArgs e) {
            this.popupEdit.ClosePopup();
        }

        private void ehx(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                this.ehw(sender, e);
            }
        }

        /// <summary>
        /// Shows the version in the popup edit until a node is chosen.
        /// </summary>
        internal void eid() {
            this.updating = true;
            this.popupEdit.Text = this.Version;
            this.updating = false;
        }

        /// <summary>
        /// The buttons act on the focused node, so they are enabled only while there is one.
        /// </summary>
        private void eie() {
            bool focused = this.treePanel.yhb.FocusedNode != null;
            this.button2.Enabled = this.button3.Enabled = this.button4.Enabled = focused;
        }
    }
}
