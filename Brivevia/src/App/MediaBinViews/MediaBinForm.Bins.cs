using App.Images;
using Brivevia.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using ScriptPortal.Vegas;
using VegasHost;

// ReSharper disable once CheckNamespace
namespace App.MediaBinViews
{
  internal partial class MediaBinForm
  {
    /// <summary>
    /// Fills the tree with the project's media bins, nested as they are; each node's Tag is its
    /// bin's item.
    /// </summary>
    private void LoadBins()
    {
      treeList.Nodes.Clear();
      AddBins(null, VegasState.Vegas.Project.MediaPool.RootMediaBin);
      treeList.ExpandAll();
    }

    private void AddBins(TreeListNode parent, MediaBin bin)
    {
      foreach (IMediaBinNode node in bin)
      {
        MediaBin child = node as MediaBin;
        if (child == null)
        {
          continue;
        }
        var item = new MediaBinItem(child);
        TreeListNode added = TreeHelper.dfy(treeList, parent, new object[] { item.name, item });
        added.Tag = item;
        AddBins(added, child);
      }
    }

    /// <summary>
    /// Every bin shows the folder image.
    /// </summary>
    private void OnGetSelectImage(object sender, GetSelectImageEventArgs e)
    {
      e.NodeImageIndex = ImageIndex.Folder;
    }
  }
}
