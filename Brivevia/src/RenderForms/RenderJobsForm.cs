/*
 * Shows a dialog whose tree is filled from the failed-jobs collection passed in, while also
 * keeping references to the parent tree and the full job collection. Toolbar images and the Escape
 * shortcut are set in the constructor, and Dispose drops every stored reference.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Base;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using Brivevia.Controls;
using Brivevia.Transcoder;

namespace RenderForms
{
	[Guid("976DED41-9576-4701-9468-1FA16B7E10FB")]
	partial class RenderJobsForm : DialogBase
	{
		WheelTree parentList;
		RenderJobs jobs;
		RenderJobs failedJobs;
		bool firstFlag;
		bool secondFlag;

		System.ComponentModel.IContainer components;
		BarManager barManager;
		BarDockControl barDockControlTop;
		BarDockControl barDockControlBottom;
		BarDockControl barDockControlLeft;
		BarDockControl barDockControlRight;
		Bar bar1;
		BarButtonItem barButtonItem1;
		BarButtonItem barButtonItem2;
		BarButtonItem barButtonItem3;
		BarButtonItem closeButtonItem;
		WheelTree jobsTree;
		TreeListColumn treeListColumn1;
		TreeListColumn treeListColumn2;
		TreeListColumn treeListColumn3;
		TreeListColumn treeListColumn4;
		TreeListColumn treeListColumn5;
		TreeListColumn treeListColumn6;
		TreeListColumn treeListColumn7;
		TreeListColumn treeListColumn8;
		TreeListColumn treeListColumn9;
		TreeListColumn treeListColumn10;
		TreeListColumn treeListColumn11;
		TreeListColumn treeListColumn12;
		TreeListColumn treeListColumn13;
		Bar bar2;
		RepositoryItemCheckEdit repositoryItemCheckEdit;
		RepositoryItemDateEdit repositoryItemDateEdit;
		TreeListColumn treeListColumn14;
		TreeListColumn treeListColumn15;
		TreeListColumn treeListColumn16;

		public RenderJobsForm(WheelTree parentList, RenderJobs jobs, RenderJobs failed)
		{
			hyq();

			this.parentList = parentList;
			this.jobs = jobs;
			this.failedJobs = failed;

			this.dyu(App.Images.ImageIndex.cqn);

			// The items' ImageIndex values refer to this shared collection, so it has to be
			// assigned to the bar manager for them to resolve.
			barManager.Images = App.Images.ImageIndex.Collection;
			barButtonItem1.ImageIndex = App.Images.ImageIndex.ckh;
			barButtonItem2.ImageIndex = App.Images.ImageIndex.cke;
			barButtonItem3.ImageIndex = App.Images.ImageIndex.cns;
			closeButtonItem.ImageIndex = App.Images.ImageIndex.cmz;
			// Escape triggers the close button instead of closing the form directly, so the
			// button's click handling also runs for the keyboard.
			closeButtonItem.ItemShortcut = new BarShortcut(Keys.Escape);


			// Only the failed collection is inserted, with null given as the parent node; the jobs
			// collection is stored but not placed in the tree here.
			TreeHelper.InsertChildNodesWithTag(jobsTree, null, failed);

			this.hyp();
		}

		/// <summary>
		/// Clears the job and parent references before disposing the components, so a lingering
		/// form object no longer holds the job collections.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.jobs = null;
				this.failedJobs = null;
				this.parentList = null;
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}

			base.Dispose(disposing);
		}
	}
}
