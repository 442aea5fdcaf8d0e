/*
 * Dialog that shows a folder list supplied by the caller, with add, remove, OK and cancel buttons.
 * The constructor keeps the caller's list and copies each entry into the list box. Remove is
 * enabled only when the list box holds at least one entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using App.Images;
using Base;
using DevExpress.XtraEditors;

namespace FolderList
{
    [Guid("B544BF75-CA02-4BEC-93D3-08ED9F010563")]
    internal partial class FolderListForm : DialogBase
    {
        /// <summary>
        /// Static, so the value is shared by every instance and outlives each dialog.
        /// </summary>
        private static string lastSelectedFolder;
        private readonly List<string> createdFolders;
        private IContainer components;
        private ListBoxControl customFolders;
        private SimpleButton btnCancel;
        private SimpleButton btnRemove;
        private SimpleButton btnAdd;
        private SimpleButton btnOk;

        // Constructor
        public FolderListForm(List<string> createdFolders)
        {
            InitializeComponent();
            InitializeTitle(ImageIndex.Folders);

            // Apply settings to the form's controls
            btnAdd.Image = ImageIndex.Collection.Images[ImageIndex.Folder];
            btnOk.Image = ImageIndex.Collection.Images[ImageIndex.Ok];
            btnCancel.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];
            btnRemove.Image = ImageIndex.Collection.Images[ImageIndex.Remove];
            // The caller's list is stored as given, so changes made through createdFolders reach
            // the caller.
            this.createdFolders = createdFolders;
            foreach (string createdFolder in createdFolders)
            {
                customFolders.Items.Add(createdFolder);
            }
            btnRemove.Enabled = customFolders.Items.Count > 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
    }
}
