using Brivevia.Controls;

namespace App.MediaBinViews
{
  partial class MediaBinForm
  {
    private WheelTree treeList;

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.panel = new TreeListPanels.TreeListPanel();
      this.treeList = this.panel.yhb;
      this.addButton = new DevExpress.XtraEditors.SimpleButton();
      this.removeButton = new DevExpress.XtraEditors.SimpleButton();
      this.rebuildButton = new DevExpress.XtraEditors.SimpleButton();
      this.locateButton = new DevExpress.XtraEditors.SimpleButton();
      this.okButton = new DevExpress.XtraEditors.SimpleButton();
      this.closeButton = new DevExpress.XtraEditors.SimpleButton();
      this.SuspendLayout();
      this.panel.Location = new System.Drawing.Point(12, 12);
      this.panel.Size = new System.Drawing.Size(300, 300);
      this.addButton.Location = new System.Drawing.Point(320, 12);
      this.addButton.Size = new System.Drawing.Size(75, 23);
      this.addButton.Text = "Add";
      this.removeButton.Location = new System.Drawing.Point(320, 41);
      this.removeButton.Size = new System.Drawing.Size(75, 23);
      this.removeButton.Text = "Remove";
      this.rebuildButton.Location = new System.Drawing.Point(320, 70);
      this.rebuildButton.Size = new System.Drawing.Size(75, 23);
      this.rebuildButton.Text = "Rebuild";
      this.locateButton.Location = new System.Drawing.Point(320, 99);
      this.locateButton.Size = new System.Drawing.Size(75, 23);
      this.locateButton.Text = "Locate";
      this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.okButton.Location = new System.Drawing.Point(320, 260);
      this.okButton.Size = new System.Drawing.Size(75, 23);
      this.okButton.Text = "OK";
      this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.closeButton.Location = new System.Drawing.Point(320, 289);
      this.closeButton.Size = new System.Drawing.Size(75, 23);
      this.closeButton.Text = "Close";
      this.AcceptButton = this.okButton;
      this.CancelButton = this.closeButton;
      this.ClientSize = new System.Drawing.Size(407, 324);
      this.Controls.Add(this.panel);
      this.Controls.Add(this.addButton);
      this.Controls.Add(this.removeButton);
      this.Controls.Add(this.rebuildButton);
      this.Controls.Add(this.locateButton);
      this.Controls.Add(this.okButton);
      this.Controls.Add(this.closeButton);
      this.Name = "MediaBinForm";
      this.Text = "Media bins";
      this.ResumeLayout(false);
    }
  }
}
