namespace ProjectPropertyEditorUI
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.DXErrorProvider;
	using DevExpress.XtraTab;

	partial class ProjectPropertyEditor
	{
		private void InitializeComponent()
		{
			this.components = new Container();
			this.errorProvider1 = new DXErrorProvider(this.components);
			this.labelControl1 = new LabelControl();
			this.labelControl2 = new LabelControl();
			this.editor6 = new MRUEdit();
			this.editor5 = new ImageComboBoxEdit();
			this.groupControl1 = new GroupControl();
			this.tabPageControl1 = new XtraTabControl();
			this.xtraTabPage1 = new XtraTabPage();
			this.xtraTabPage2 = new XtraTabPage();
			this.xtraTabPage3 = new XtraTabPage();
			this.xtraTabPage4 = new XtraTabPage();
			this.xtraTabPage5 = new XtraTabPage();
			this.xtraTabPage6 = new XtraTabPage();
			this.textEdit1 = new TextEdit();
			this.memoEdit1 = new MemoEdit();
			this.pictureEdit1 = new PictureEdit();
			this.simpleButton8 = new SimpleButton();
			this.simpleButton9 = new SimpleButton();
			this.textEdit2 = new TextEdit();
			this.simpleButton10 = new SimpleButton();
			this.textEdit3 = new TextEdit();
			this.simpleButton7 = new SimpleButton();
			this.textEdit4 = new TextEdit();
			this.simpleButton21 = new SimpleButton();
			this.SuspendLayout();
			// name and type of the property
			this.labelControl1.Location = new Point(8, 12);
			this.labelControl1.Size = new Size(48, 16);
			this.labelControl1.Text = "Name:";
			this.editor6.Location = new Point(60, 10);
			this.editor6.Size = new Size(300, 20);
			this.labelControl2.Location = new Point(8, 38);
			this.labelControl2.Size = new Size(48, 16);
			this.labelControl2.Text = "Type:";
			this.editor5.Location = new Point(60, 36);
			this.editor5.Size = new Size(300, 20);
			// one page of the value per type: text, multi-line text, image, sound, URL, file
			this.textEdit1.Location = new Point(4, 4);
			this.textEdit1.Size = new Size(320, 20);
			this.xtraTabPage1.Controls.Add(this.textEdit1);
			this.memoEdit1.Location = new Point(4, 4);
			this.memoEdit1.Size = new Size(320, 110);
			this.xtraTabPage2.Controls.Add(this.memoEdit1);
			this.pictureEdit1.Location = new Point(4, 4);
			this.pictureEdit1.Size = new Size(282, 110);
			this.simpleButton8.Location = new Point(292, 4);
			this.simpleButton8.Size = new Size(30, 23);
			this.simpleButton9.Location = new Point(292, 32);
			this.simpleButton9.Size = new Size(30, 23);
			this.xtraTabPage3.Controls.Add(this.pictureEdit1);
			this.xtraTabPage3.Controls.Add(this.simpleButton8);
			this.xtraTabPage3.Controls.Add(this.simpleButton9);
			this.textEdit2.Location = new Point(4, 4);
			this.textEdit2.Size = new Size(282, 20);
			this.simpleButton10.Location = new Point(292, 2);
			this.simpleButton10.Size = new Size(30, 23);
			this.xtraTabPage4.Controls.Add(this.textEdit2);
			this.xtraTabPage4.Controls.Add(this.simpleButton10);
			this.textEdit3.Location = new Point(4, 4);
			this.textEdit3.Size = new Size(282, 20);
			this.simpleButton7.Location = new Point(292, 2);
			this.simpleButton7.Size = new Size(30, 23);
			this.xtraTabPage5.Controls.Add(this.textEdit3);
			this.xtraTabPage5.Controls.Add(this.simpleButton7);
			this.textEdit4.Location = new Point(4, 4);
			this.textEdit4.Size = new Size(282, 20);
			this.simpleButton21.Location = new Point(292, 2);
			this.simpleButton21.Size = new Size(30, 23);
			this.xtraTabPage6.Controls.Add(this.textEdit4);
			this.xtraTabPage6.Controls.Add(this.simpleButton21);
			this.tabPageControl1.TabPages.Add(this.xtraTabPage1);
			this.tabPageControl1.TabPages.Add(this.xtraTabPage2);
			this.tabPageControl1.TabPages.Add(this.xtraTabPage3);
			this.tabPageControl1.TabPages.Add(this.xtraTabPage4);
			this.tabPageControl1.TabPages.Add(this.xtraTabPage5);
			this.tabPageControl1.TabPages.Add(this.xtraTabPage6);
			this.tabPageControl1.Dock = DockStyle.Fill;
			this.groupControl1.Controls.Add(this.tabPageControl1);
			this.groupControl1.Location = new Point(8, 64);
			this.groupControl1.Size = new Size(352, 150);
			this.groupControl1.Text = "Value";
			this.ClientSize = new Size(368, 222);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.editor6);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.editor5);
			this.Controls.Add(this.groupControl1);
			this.Name = "ProjectPropertyEditor";
			this.ResumeLayout(false);
		}
	}
}
