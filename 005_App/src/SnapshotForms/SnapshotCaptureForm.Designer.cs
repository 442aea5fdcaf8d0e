using ScriptPortal.Vegas;

namespace SnapshotForms
{
	partial class SnapshotCaptureForm
	{
#region Fields (22) 

		private global::DevExpress.XtraEditors.SimpleButton cmdCancel;
		private global::DevExpress.XtraEditors.ComboBoxEdit cboDeinterlace;
		private global::DevExpress.XtraEditors.SimpleButton cmdOK;
		private global::DevExpress.XtraEditors.ComboBoxEdit cboBookmarks;
		private global::DevExpress.XtraEditors.LabelControl lblGenerate;
		private global::DevExpress.XtraEditors.CheckEdit checkEdit2;
		private global::DevExpress.XtraEditors.SpinEdit nudCaptureCount;
		private global::TimecodeEditor ruler;
		private global::DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider _DXErrorProvider;
		private global::System.ComponentModel.IContainer components;
		private Brivevia.Controls.WheelTree FolderTree;
		private global::DevExpress.XtraEditors.SimpleButton cmdSize1;
		private global::DevExpress.XtraEditors.SimpleButton simpleButton2;
		private global::DevExpress.XtraEditors.SimpleButton simpleButton1;
		private global::DevExpress.XtraEditors.PanelControl panelControl1;
		private global::DevExpress.XtraEditors.GroupControl grpFormat;
		private global::DevExpress.XtraEditors.CheckEdit cbJPEG;
		private global::DevExpress.XtraEditors.CheckEdit cbPNG;
		private global::DevExpress.XtraEditors.GroupControl grpAction;
		private global::DevExpress.XtraEditors.CheckEdit rbGoto;
		private global::DevExpress.XtraEditors.CheckEdit rbPreview;
		private global::DevExpress.XtraEditors.CheckEdit checkEdit1;
		private global::DevExpress.XtraEditors.LabelControl lblTips;
		private global::DevExpress.XtraTreeList.Columns.TreeListColumn folderColumn;
		private DevExpress.XtraEditors.PictureEdit pictureEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
#endregion Fields 

	}
}
