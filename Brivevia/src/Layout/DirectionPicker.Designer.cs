namespace Layout
{
    partial class DirectionPicker
    {
        private void InitializeComponent()
        {
            this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.topLeftButton = new DevExpress.XtraEditors.CheckButton();
            this.topCenterButton = new DevExpress.XtraEditors.CheckButton();
            this.topRightButton = new DevExpress.XtraEditors.CheckButton();
            this.middleLeftButton = new DevExpress.XtraEditors.CheckButton();
            this.middleCenterButton = new DevExpress.XtraEditors.CheckButton();
            this.middleRightButton = new DevExpress.XtraEditors.CheckButton();
            this.bottomLeftButton = new DevExpress.XtraEditors.CheckButton();
            this.bottomCenterButton = new DevExpress.XtraEditors.CheckButton();
            this.bottomRightButton = new DevExpress.XtraEditors.CheckButton();
            this.layoutPanel.SuspendLayout();
            this.SuspendLayout();
            this.layoutPanel.ColumnCount = 3;
            this.layoutPanel.RowCount = 3;
            for (int i = 0; i < 3; i++)
            {
                this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
                this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            }
            this.layoutPanel.Controls.Add(this.topLeftButton, 0, 0);
            this.layoutPanel.Controls.Add(this.topCenterButton, 1, 0);
            this.layoutPanel.Controls.Add(this.topRightButton, 2, 0);
            this.layoutPanel.Controls.Add(this.middleLeftButton, 0, 1);
            this.layoutPanel.Controls.Add(this.middleCenterButton, 1, 1);
            this.layoutPanel.Controls.Add(this.middleRightButton, 2, 1);
            this.layoutPanel.Controls.Add(this.bottomLeftButton, 0, 2);
            this.layoutPanel.Controls.Add(this.bottomCenterButton, 1, 2);
            this.layoutPanel.Controls.Add(this.bottomRightButton, 2, 2);
            this.middleCenterButton.Checked = true;
            foreach (System.Windows.Forms.Control button in this.layoutPanel.Controls)
            {
                button.Dock = System.Windows.Forms.DockStyle.Fill;
                ((DevExpress.XtraEditors.CheckButton)button).CheckedChanged += new System.EventHandler(this.directionButton_CheckedChanged);
            }
            this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.layoutPanel);
            this.Size = new System.Drawing.Size(96, 96);
            this.layoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
