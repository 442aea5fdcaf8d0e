namespace afs
{
    partial class NumericValueEditor
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.popupContainerEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl = new DevExpress.XtraEditors.PopupContainerControl();
            this.trackBarControl = new DevExpress.XtraEditors.TrackBarControl();
            this.SuspendLayout();
            this.trackBarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackBarControl.Minimum = (int)MinLimit;
            this.trackBarControl.Maximum = (int)MaxLimit;
            this.trackBarControl.Name = "trackBarControl";
            this.trackBarControl.ValueChanged += new System.EventHandler(this.OnTrackBarValueChanged);
            this.popupContainerControl.Controls.Add(this.trackBarControl);
            this.popupContainerControl.Name = "popupContainerControl";
            this.popupContainerControl.Size = new System.Drawing.Size(150, 45);
            this.popupContainerEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popupContainerEdit.Name = "popupContainerEdit";
            this.popupContainerEdit.Properties.PopupControl = this.popupContainerControl;
            this.Controls.Add(this.popupContainerEdit);
            this.Name = "NumericValueEditor";
            this.Size = new System.Drawing.Size(150, 20);
            this.ResumeLayout(false);
        }
    }
}
