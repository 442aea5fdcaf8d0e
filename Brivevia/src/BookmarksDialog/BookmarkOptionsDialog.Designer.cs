namespace BookmarksDialog
{
	partial class BookmarkOptionsDialog
	{
		private void hdd()
		{
			this.components = new System.ComponentModel.Container();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.nameTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.autoRenameCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.colorImageComboBox = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.thumbnailSizeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.thumbnailQualityComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.confirmDeleteCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.autoSaveCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			this.SuspendLayout();
			this.labelControl1.Location = new System.Drawing.Point(12, 15);
			this.labelControl1.Text = "Default name:";
			this.nameTextEdit.Location = new System.Drawing.Point(130, 12);
			this.nameTextEdit.Name = "nameTextEdit";
			this.nameTextEdit.Size = new System.Drawing.Size(180, 20);
			this.autoRenameCheckEdit.Location = new System.Drawing.Point(130, 38);
			this.autoRenameCheckEdit.Size = new System.Drawing.Size(180, 20);
			this.autoRenameCheckEdit.Text = "Auto rename";
			this.labelControl2.Location = new System.Drawing.Point(12, 67);
			this.labelControl2.Text = "Default color:";
			this.colorImageComboBox.Location = new System.Drawing.Point(130, 64);
			this.colorImageComboBox.Name = "colorImageComboBox";
			this.colorImageComboBox.Size = new System.Drawing.Size(180, 20);
			this.labelControl3.Location = new System.Drawing.Point(12, 95);
			this.labelControl3.Text = "Thumbnail size:";
			this.thumbnailSizeComboBox.Location = new System.Drawing.Point(130, 92);
			this.thumbnailSizeComboBox.Name = "thumbnailSizeComboBox";
			this.thumbnailSizeComboBox.Size = new System.Drawing.Size(180, 20);
			this.labelControl4.Location = new System.Drawing.Point(12, 123);
			this.labelControl4.Text = "Thumbnail quality:";
			this.thumbnailQualityComboBox.Location = new System.Drawing.Point(130, 120);
			this.thumbnailQualityComboBox.Name = "thumbnailQualityComboBox";
			this.thumbnailQualityComboBox.Size = new System.Drawing.Size(180, 20);
			this.labelControl5.Location = new System.Drawing.Point(12, 151);
			this.labelControl5.Text = "Delete:";
			this.confirmDeleteCheckEdit.Location = new System.Drawing.Point(130, 148);
			this.confirmDeleteCheckEdit.Size = new System.Drawing.Size(180, 20);
			this.confirmDeleteCheckEdit.Text = "Confirm delete";
			this.labelControl6.Location = new System.Drawing.Point(12, 177);
			this.labelControl6.Text = "Save:";
			this.autoSaveCheckEdit.Location = new System.Drawing.Point(130, 174);
			this.autoSaveCheckEdit.Size = new System.Drawing.Size(180, 20);
			this.autoSaveCheckEdit.Text = "Auto save";
			this.labelControl7.Location = new System.Drawing.Point(12, 203);
			this.labelControl8.Location = new System.Drawing.Point(12, 219);
			this.simpleButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.simpleButton1.Location = new System.Drawing.Point(154, 240);
			this.simpleButton1.Size = new System.Drawing.Size(75, 24);
			this.simpleButton1.Text = "OK";
			this.simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.simpleButton2.Location = new System.Drawing.Point(235, 240);
			this.simpleButton2.Size = new System.Drawing.Size(75, 24);
			this.simpleButton2.Text = "Cancel";
			this.AcceptButton = this.simpleButton1;
			this.CancelButton = this.simpleButton2;
			this.ClientSize = new System.Drawing.Size(324, 276);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.nameTextEdit);
			this.Controls.Add(this.autoRenameCheckEdit);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.colorImageComboBox);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.thumbnailSizeComboBox);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.thumbnailQualityComboBox);
			this.Controls.Add(this.labelControl5);
			this.Controls.Add(this.confirmDeleteCheckEdit);
			this.Controls.Add(this.labelControl6);
			this.Controls.Add(this.autoSaveCheckEdit);
			this.Controls.Add(this.labelControl7);
			this.Controls.Add(this.labelControl8);
			this.Controls.Add(this.simpleButton1);
			this.Controls.Add(this.simpleButton2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "BookmarkOptionsDialog";
			this.Text = "Bookmark options";
			this.ResumeLayout(false);
		}
	}
}
