namespace ButtonPanels {
    partial class ButtonPanel {
        private void ehl() {
            this.panel = new DevExpress.XtraEditors.PanelControl();
            this.button1 = new DevExpress.XtraEditors.SimpleButton();
            this.button2 = new DevExpress.XtraEditors.SimpleButton();
            this.button3 = new DevExpress.XtraEditors.SimpleButton();
            this.button4 = new DevExpress.XtraEditors.SimpleButton();
            this.button5 = new DevExpress.XtraEditors.SimpleButton();
            this.popupEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupControl = new DevExpress.XtraEditors.PopupContainerControl();
            this.treePanel = new TreeListPanels.TreeListPanel();
            this.SuspendLayout();
            this.button1.Bounds = new System.Drawing.Rectangle(2, 2, 24, 24);
            this.button2.Bounds = new System.Drawing.Rectangle(28, 2, 24, 24);
            this.button3.Bounds = new System.Drawing.Rectangle(54, 2, 24, 24);
            this.button4.Bounds = new System.Drawing.Rectangle(80, 2, 24, 24);
            this.button5.Bounds = new System.Drawing.Rectangle(106, 2, 24, 24);
            this.popupEdit.Bounds = new System.Drawing.Rectangle(134, 4, 160, 20);
            this.popupEdit.Properties.PopupControl = this.popupControl;
            this.treePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popupControl.Size = new System.Drawing.Size(200, 200);
            this.popupControl.Controls.Add(this.treePanel);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Controls.AddRange(new System.Windows.Forms.Control[] { this.button1, this.button2, this.button3, this.button4, this.button5, this.popupEdit });
            this.Controls.Add(this.panel);
            this.Name = "ButtonPanel";
            this.Size = new System.Drawing.Size(300, 28);
            this.ResumeLayout(false);
        }
    }
}
