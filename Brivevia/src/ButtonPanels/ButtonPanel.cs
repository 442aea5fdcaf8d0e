/*
 * A user control with five image buttons, a TreeListPanel, a panel and a popup editor. The
 * constructor reads Version and runs ehl. Outside design mode it then sets the button images and
 * attaches ehv, ehw and ehx to focus changes, double clicks and key presses on treePanel.yhb,
 * before calling eid and eie. Dispose detaches the same three handlers, so treePanel.yhb no longer
 * holds references to this panel.
 */
namespace ButtonPanels {
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Popup;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using ScriptPortal.Vegas;
    using du;
    using VegasHost;
    using Brivevia.Controls;
    using TreeListPanels;
    using CheckTreeNodes;

    [Designer(typeof(ControlDesigner))]
    internal partial class ButtonPanel : XtraUserControl {
        private readonly Container components;
        private SimpleButton button1;
        private TreeListPanel treePanel;
        private PanelControl panel;
        private SimpleButton button2;
        private SimpleButton button3;
        private SimpleButton button4;
        private PopupContainerEdit popupEdit;
        private SimpleButton button5;
        private PopupContainerControl popupControl;
        public string Version;
        private bool updating;

        protected override void Dispose(bool disposing) {
            if (disposing) {
                // Removing a handler that was never added, as happens after design-mode
                // construction, does nothing, so these lines need no design-mode check.
                this.treePanel.yhb.FocusedNodeChanged -= new FocusedNodeChangedEventHandler(this.ehv);
                this.treePanel.yhb.DoubleClick -= new EventHandler(this.ehw);
                this.treePanel.yhb.KeyDown -= new KeyEventHandler(this.ehx);
                if (this.components != null) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        public ButtonPanel() {
            this.Version = (string) StringTable.ReadText123();
            this.ehl();
            // In design mode the constructor stops here, with no images set and no tree handlers
            // attached.
            if (global::Text.TextHelpers.IsDesignMode(this)) {
                return;
            }
            this.button1.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.ckc];
            this.button4.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.cke];
            this.button2.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.cns];
            this.button5.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.ckd];
            this.button3.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.cmz];
            // The handlers are attached before eid and eie run, so focus changes raised during
            // those calls already reach ehv.
            this.treePanel.yhb.FocusedNodeChanged += new FocusedNodeChangedEventHandler(this.ehv);
            this.treePanel.yhb.DoubleClick += new EventHandler(this.ehw);
            this.treePanel.yhb.KeyDown += new KeyEventHandler(this.ehx);
            this.eid();
            this.eie();
        }
    }
}
