/*
 * Prepares a dialog for the project's media bins. It sets the button icons and sets up a tree list
 * with no column headers or grid lines, its Tag column hidden and a select-image handler. LoadBins
 * then fills the tree. MediaBinItem pairs a bin's name with its media list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using App.Images;
using Base;
using DevExpress.XtraEditors;
using du;
using MediaSupport;
using ScriptPortal.Vegas;
using TreeListPanels;

// ReSharper disable once CheckNamespace
namespace App.MediaBinViews
{
  internal partial class MediaBinForm : DialogBase
  {
    private System.ComponentModel.IContainer components;
    private TreeListPanel panel;
    private SimpleButton closeButton;
    private SimpleButton okButton;
    private SimpleButton addButton;
    private SimpleButton removeButton;
    private SimpleButton rebuildButton;
    private SimpleButton locateButton;

    public MediaBinForm()
    {
      InitializeComponent();
      SetIcon(ImageIndex.ProjectMedia);
      closeButton.Image = ImageIndex.Collection.Images[ImageIndex.Close];
      okButton.Image = ImageIndex.Collection.Images[ImageIndex.Apply];
      addButton.Image = ImageIndex.Collection.Images[ImageIndex.Add];
      removeButton.Image = ImageIndex.Collection.Images[ImageIndex.Remove];
      rebuildButton.Image = ImageIndex.Collection.Images[ImageIndex.Rebuild];
      locateButton.Image = ImageIndex.Collection.Images[ImageIndex.Locate];
      // Selection images are drawn from the shared image collection.
      treeList.SelectImageList = ImageIndex.Collection;
      treeList.Columns.ColumnByFieldName((string)StringTable.TagFieldName()).Visible = false;
      treeList.OptionsView.ShowColumns = false;
      treeList.OptionsView.ShowHorzLines = false;
      treeList.OptionsView.ShowVertLines = false;
      treeList.GetSelectImage += OnGetSelectImage;
      // Runs last, once the tree list is fully configured.
      LoadBins();
    }

    private class MediaBinItem
    {
      public readonly string name;
      public readonly List<ScriptPortal.Vegas.Media> medias;
      /// <summary>
      /// The name and the media list are taken when the item is built.
      /// </summary>
      public MediaBinItem(MediaBin e)
      {
        name = e.Name;
        medias = MediaHelper.GetMedia(e);
      }
    }

    // ReSharper disable InconsistentNaming
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
