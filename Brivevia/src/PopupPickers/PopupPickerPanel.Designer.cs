namespace PopupPickers {
    internal partial class PopupPickerPanel {
        private void efd() {
            this.popupEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupControl = new DevExpress.XtraEditors.PopupContainerControl();
            this.alignmentPanel = new AlignmentControls.AlignmentPanel();
            this.SuspendLayout();
            this.alignmentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popupControl.Controls.Add(this.alignmentPanel);
            this.popupEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popupEdit.Properties.PopupControl = this.popupControl;
            this.Controls.Add(this.popupEdit);
            this.Size = new System.Drawing.Size(150, 21);
            this.ResumeLayout(false);
        }
    }
}
