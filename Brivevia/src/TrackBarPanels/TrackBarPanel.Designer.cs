namespace TrackBarPanels {
    internal partial class TrackBarPanel {
        private void egi() {
            this.components = new System.ComponentModel.Container();
            this.ValueEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this.TrackBar = new DevExpress.XtraEditors.TrackBarControl();
            this.popupControl = new DevExpress.XtraEditors.PopupContainerControl();
            this.SuspendLayout();
            this.TrackBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popupControl.Controls.Add(this.TrackBar);
            this.popupControl.Height = 45;
            this.ValueEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ValueEdit.Properties.PopupControl = this.popupControl;
            this.Controls.Add(this.ValueEdit);
            this.Size = new System.Drawing.Size(150, 21);
            this.ResumeLayout(false);
        }
    }
}
