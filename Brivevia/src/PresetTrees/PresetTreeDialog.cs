/*
 * Shows one category of a VegasPresets collection in a checked tree, chosen by the ExportFormat2
 * filter. The constructor fills the tree from that category and attaches category-specific drawing
 * handlers. It then copies each preset's Enabled flag into its node's check box and each owner's
 * IsExpanded flag into its node, and sorts by group and then by name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Brivevia.Controls;
using Brivevia.Tools;
using File = System.IO.File;
using App.Images;
using Base;
using CheckTreeNodes;
using qg;

namespace PresetTrees
{
	[Guid("FEF65D1F-4A37-43f3-9852-6DF0C73994ED")]
	internal sealed partial class PresetTreeDialog : DialogBase
	{
		// ***********************************************************************
		private IContainer components;

		private SimpleButton okButton;
		private CheckedTree presetsTree;
		private TreeListColumn nameColumn;
		private TreeListColumn groupColumn;
		private BarManager barManager;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private Bar toolBar;
		private BarButtonItem toolButton1;
		private BarButtonItem toolButton2;
		private BarButtonItem toolButton3;
		private BarButtonItem toolButton4;

		// ***********************************************************************
		public PresetTreeDialog(VegasPresets presets, ExportFormat2 filter)
		{
			fkr();

			okButton.Image = ImageIndex.Collection.Images[ImageIndex.cmy];

			barManager.Images = ImageIndex.Collection;
			toolButton1.ImageIndex = ImageIndex.cpv;
			toolButton2.ImageIndex = ImageIndex.cpw;
			toolButton3.ImageIndex = ImageIndex.cpt;
			toolButton4.ImageIndex = ImageIndex.cpu;

			// A filter value not listed here leaves the tree empty and the title unchanged. Only
			// the plug-in view also hooks GetNodeDisplayValue, and only the application view
			// passes three extra true flags to dfz.
			switch (filter)
			{
				case ExportFormat2.PlugIns:
					Text = du.StringTable.ajwh();
					jz.TreeHelper.dfz(presetsTree, null, presets.PlugIns);
					presetsTree.CustomDrawNodeCell += fkk;
					presetsTree.GetNodeDisplayValue += fkf;
					break;
				case ExportFormat2.Packages:
					Text = du.StringTable.ajwe();
					jz.TreeHelper.dfz(presetsTree, null, presets.Packages);
					presetsTree.CustomDrawNodeCell += fkl;
					break;
				case ExportFormat2.Render:
					Text = du.StringTable.akan();
					jz.TreeHelper.dfz(presetsTree, null, presets.RenderTemplates);
					presetsTree.CustomDrawNodeCell += fkk;
					break;
				case ExportFormat2.Titler:
					Text = du.StringTable.ajvw();
					jz.TreeHelper.dfz(presetsTree, null, presets.ProTypeTitler);
					presetsTree.CustomDrawNodeCell += fkm;
					break;
				case ExportFormat2.Application:
					Text = du.StringTable.ajvz();
					jz.TreeHelper.dfz(presetsTree, null, presets.Application, true, true, true);
					presetsTree.CustomDrawNodeCell += fkn;
					break;
			}

			// Assumes two levels, with root Tags holding VegasPresetsOwner objects and child Tags
			// holding VegasPresetData; any other Tag type makes these casts throw
			// InvalidCastException.
			foreach (CheckTreeNode node in presetsTree.Nodes)
			{
				foreach (CheckTreeNode child in node.Nodes)
					child.Checked = ((VegasPresetData) child.Tag).Enabled;
				node.Expanded = ((VegasPresetsOwner) node.Tag).IsExpanded;
			}
			// Reset the sorting
			presetsTree.BeginSort();
			groupColumn.SortOrder = SortOrder.Ascending;
			groupColumn.SortIndex = 0;
			nameColumn.SortOrder = SortOrder.Ascending;
			nameColumn.SortIndex = 1;
			presetsTree.EndSort();
		}

		// ***********************************************************************
		protected override void Dispose(bool disposing)
		{
			// The nodes are cleared on every call, even when disposing is false, before the
			// designer components are released.
			presetsTree.ClearNodes();
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
	}
}
