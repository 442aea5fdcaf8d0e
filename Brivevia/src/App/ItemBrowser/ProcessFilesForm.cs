/*
 * Lists the files held open by the current process that have a listed media extension but are not
 * found by MediaHelper.FindMedia. Each such file becomes a tree node whose Tag is the list of
 * PackedHeader values that ProcessHandles returned for that path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using App.Images;
using App.Interop.Packed;
using Base;
using DevExpress.XtraTreeList.Columns;
using du;
using hj;
using MediaSupport;
using ProcessInspection;
using ado;
using Trees;
using Brivevia.Controls;
using Path = System.IO.Path;

// ReSharper disable once CheckNamespace
namespace App.ItemBrowser
{
  // ReSharper disable once RedundantNameQualifier
  [System.Runtime.InteropServices.Guid("FB241729-5C19-4E01-A368-18BD34E42B8E")]
  internal partial class ProcessFilesForm : DialogBase
  {
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton okButton;
    private DevExpress.XtraEditors.SimpleButton openButton;
    private WheelTree fileTree;
    private TreeListColumn pathColumn;

    public ProcessFilesForm()
    {
      InitializeComponent();
      SetIcon(ImageIndex.OpenedFiles);
      openButton.Image = ImageIndex.Collection.Images[ImageIndex.OpenFile];
      okButton.Image = ImageIndex.Collection.Images[ImageIndex.Apply];
      Dictionary<string, List<PackedHeader>> dictionary;
      // The Process object is needed only to collect the open files and is disposed right after.
      using (var currentProcess = Process.GetCurrentProcess())
      {
        dictionary = ProcessHandles.GetOpenFiles(currentProcess);
      }
      // Built from the space-separated extension table. List.Contains compares exactly, so an
      // extension must match an entry's case.
      var strings = new List<string>(((string)StringTable.MediaFileExtensions()).Split(' '));
      foreach (var item in dictionary)
      {
        var key = item.Key;
        var empty = Path.GetExtension(key);
        // Paths with no extension are skipped before any lookup.
        if (StringHelper.IsNullOrEmpty(empty))
        {
          continue;
        }
        empty = FileHelper.TrimDot(empty);
        // A file is kept only when its extension is listed and FindMedia returns null.
        if (!(strings.Contains(empty) && (MediaHelper.FindMedia(key) == null)))
        {
          continue;
        }
        TreeHelper.dfy(fileTree, null, new object[] { key }).Tag = item.Value;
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
