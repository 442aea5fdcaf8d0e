namespace BookmarksPanel
{
	partial class BookmarksView
	{
		private void hcb()
		{
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
			this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
			this.barCheckItem2 = new DevExpress.XtraBars.BarCheckItem();
			this.barCheckItem3 = new DevExpress.XtraBars.BarCheckItem();
			this.barCheckItem4 = new DevExpress.XtraBars.BarCheckItem();
			this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
			this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.SuspendLayout();
			this.barButtonItem1.Caption = "Add";
			this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddClick);
			this.barButtonItem2.Caption = "Rename";
			this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RenameClick);
			this.barSubItem1.Caption = "Color";
			this.barButtonItem3.Caption = "Delete";
			this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DeleteClick);
			this.barButtonItem4.Caption = "Delete all";
			this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DeleteAllClick);
			this.barButtonItem5.Caption = "Go to";
			this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.GoToClick);
			this.barButtonItem9.Caption = "Move to cursor";
			this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MoveClick);
			this.barButtonItem6.Caption = "Update thumbnails";
			this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ThumbnailsClick);
			this.barButtonItem8.Caption = "Save";
			this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SaveClick);
			this.barButtonItem7.Caption = "Options";
			this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OptionsClick);
			this.barCheckItem1.Caption = "Thumbnails";
			this.barCheckItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OptionClick);
			this.barCheckItem2.Caption = "Auto save";
			this.barCheckItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OptionClick);
			this.barCheckItem3.Caption = "Confirm delete";
			this.barCheckItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OptionClick);
			this.barCheckItem4.Caption = "Auto rename";
			this.barCheckItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OptionClick);
			this.barEditItem1.Edit = this.repositoryItemPictureEdit2;
			this.MainBar.AddItem(this.barButtonItem1);
			this.MainBar.AddItem(this.barButtonItem2);
			this.MainBar.AddItem(this.barSubItem1);
			this.MainBar.AddItem(this.barButtonItem3);
			this.MainBar.AddItem(this.barButtonItem4);
			this.MainBar.AddItem(this.barButtonItem5);
			this.MainBar.AddItem(this.barButtonItem9);
			this.MainBar.AddItem(this.barButtonItem6);
			this.MainBar.AddItem(this.barButtonItem8);
			this.MainBar.AddItem(this.barButtonItem7);
			this.MainBar.AddItem(this.barCheckItem1);
			this.MainBar.AddItem(this.barCheckItem2);
			this.MainBar.AddItem(this.barCheckItem3);
			this.MainBar.AddItem(this.barCheckItem4);
			this.MainBar.AddItem(this.barEditItem1);
			this.TreeView.Columns.Add(this.treeListColumn1);
			this.TreeView.Columns.Add(this.treeListColumn2);
			this.TreeView.Columns.Add(this.treeListColumn3);
			this.TreeView.HideSelection = false;
			this.TreeView.LabelEdit = true;
			this.TreeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.NodeRenamed);
			this.TreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.NodeDoubleClick);
			this.Name = "BookmarksView";
			this.Size = new System.Drawing.Size(360, 400);
			this.ResumeLayout(false);
		}
	}
}
