namespace PreviewDialogs {
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    partial class PreviewForm {
        private void InitializeComponent() {
            this.container = new PanelControl();
            this.cover = new PictureEdit();
            this.btBack = new SimpleButton();
            this.btOptions = new SimpleButton();
            this.btRegion = new SimpleButton();
            this.btCancel = new SimpleButton();
            this.SuspendLayout();
            this.container.Location = new Point(12, 12);
            this.container.Size = new Size(480, 270);
            this.cover.Dock = DockStyle.Fill;
            this.cover.SizeMode = PictureBoxSizeMode.Zoom;
            this.container.Controls.Add(this.cover);
            this.btBack.Location = new Point(12, 292);
            this.btBack.Size = new Size(75, 23);
            this.btBack.Visible = false;
            this.btOptions.Location = new Point(93, 292);
            this.btOptions.Size = new Size(75, 23);
            this.btOptions.Visible = false;
            this.btRegion.Location = new Point(174, 292);
            this.btRegion.Size = new Size(75, 23);
            this.btRegion.Visible = false;
            this.btRegion.Enabled = false;
            this.btCancel.DialogResult = DialogResult.Cancel;
            this.btCancel.Location = new Point(417, 292);
            this.btCancel.Size = new Size(75, 23);
            this.btCancel.Text = "Close";
            this.CancelButton = this.btCancel;
            this.ClientSize = new Size(504, 327);
            this.Controls.Add(this.container);
            this.Controls.Add(this.btBack);
            this.Controls.Add(this.btOptions);
            this.Controls.Add(this.btRegion);
            this.Controls.Add(this.btCancel);
            this.Name = "PreviewForm";
            this.ResumeLayout(false);
        }
    }
}
