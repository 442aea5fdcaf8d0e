/*
 * Dialog that edits the list of external editors held in an ExternalEditorsOptions object, along
 * with where copies of media are written. The constructor binds the stored editors into a tree and
 * builds a popup menu with one item per predefined editor, followed by a custom item. Adding,
 * editing and deleting all change tree nodes and then call Changed, which marks the form dirty so
 * that DirtyCheck enables OK. Nothing reaches the options object until OK, which rebuilds its
 * editor list from the tree, sets CopyOutput and saves it to its owner.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using AlertPresets;
using App.Images;
using Base;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using du;
using Brivevia.Controls;
using Brivevia.Tools;

namespace App.ExternalEditors
{
    [Guid("C70FECA7-8236-481B-9169-ECBB77EC9DAE")]
    internal partial class ExternalEditorsForm : DialogBase
    {
        /// <summary>
        /// Edited in place: cmdOK_Click overwrites its editor list and CopyOutput and then saves
        /// it.
        /// </summary>
        private ExternalEditorsOptions _options;
        /// <summary>
        /// Set only by Changed and reset only at the end of the constructor, so once any edit
        /// happens OK stays enabled until the dialog closes.
        /// </summary>
        private bool _dirty;
        private string _helpFile;
        /// <summary>
        /// Predefined editors offered in the menu; each menu item keeps one of them as its tag.
        /// </summary>
        private List<ExternalEditor> _editors;
        private IContainer components;
        private WheelTree ExternalEditorList;
        private TreeListColumn treeListColumn1;
        private TreeListColumn treeListColumn2;
        private TreeListColumn treeListColumn3;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private SimpleButton cmdAddNew;
        private SimpleButton cmdCancel;
        private SimpleButton cmdOK;
        private SimpleButton cmdDelete;
        private TreeListColumn treeListColumn4;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private LabelControl labelControl1;
        private CheckEdit radCopyOutput;
        private CheckEdit checkEdit1;
        private TreeListColumn treeListColumn5;
        private TreeListColumn treeListColumn6;
        private BarManager barManager1;
        private StandaloneBarDockControl standaloneBarDockControl1;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        private BarDockControl barDockControl5;
        private DropDownButton cmdAddMenu;
        private PopupMenu mnuPredefined;

        public ExternalEditorsForm(string helpFile, ExternalEditorsOptions options, List<ExternalEditor> editors)
        {
            InitializeComponent();
            _options = options;
            _helpFile = helpFile;
            _editors = editors;

            SetIcon(ImageIndex.ExternalEditors);

            barManager1.Images = ImageIndex.Collection;
            cmdOK.Image = ImageIndex.Collection.Images[ImageIndex.Ok];
            cmdCancel.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];
            cmdAddMenu.Image = ImageIndex.Collection.Images[ImageIndex.List];
            cmdAddNew.Image = ImageIndex.Collection.Images[ImageIndex.AddItem];
            cmdDelete.Image = ImageIndex.Collection.Images[ImageIndex.Remove];

            // ExternalEditorsSpecified is false for a null or empty list, and in that case the
            // tree stays empty.
            if (options.ExternalEditorsSpecified)
                TreeHelper.DataBind(this.ExternalEditorList, null, _options.ExternalEditors);

            barManager1.ForceLinkCreate();
            // The try/finally ensures the menu leaves update mode even if creating a button
            // throws.
            mnuPredefined.BeginUpdate();
            try
            {
                foreach (var it in editors)
                {
                    // The button's tag is the predefined editor itself, which mnuPredefined_Click
                    // reads back.
                    var btn = AlertPresetHelpers.CreateButton(this.mnuPredefined, it.Name, mnuPredefined_Click, false, it);
                    btn.CloseSubMenuOnClick = false;
                }

                // The last item has a null tag and starts a blank editor, the same as cmdAddNew.
                AlertPresetHelpers.CreateButton(this.mnuPredefined, StringTable.Options_PredefinedMenu_Custom(), mnuEmpty_Click,
                    ImageIndex.List, true, null);
            }
            finally
            {
                mnuPredefined.EndUpdate();
            }

            // The checkbox means MediaFolder; cmdOK_Click maps unchecked back to ProjectFolder, so
            // any other stored value is saved as ProjectFolder.
            radCopyOutput.Checked = _options.CopyOutput == CopyOutput.MediaFolder;

            // Cleared after setup so that loading the controls does not count as an edit;
            // DirtyCheck also disables Delete while no node is focused.
            _dirty = false;
            DirtyCheck();
        }

        /// <summary>
        /// Called after every change and selection so that both buttons track the current state.
        /// </summary>
        private void DirtyCheck()
        {
            cmdOK.Enabled = _dirty;
            cmdDelete.Enabled = ExternalEditorList.FocusedNode != null;
        }

        /// <summary>
        /// Shared handler that every edit path calls after changing the tree.
        /// </summary>
        private void Changed(object sender, System.EventArgs e)
        {
            _dirty = true;
            DirtyCheck();
        }

        private void ExternalEditorList_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            DirtyCheck();
        }

        private void cmdAddMenu_Click(object sender, System.EventArgs e)
        {
            // Converts the button's bottom-left corner, (0, Height), to screen coordinates so the
            // menu opens just below the button.
            mnuPredefined.ShowPopup(cmdAddMenu.PointToScreen(new System.Drawing.Point(0, cmdAddMenu.Height)));
        }

        /// <summary>
        /// Adds a copy of the predefined editor, so the predefined list stays as it was.
        /// </summary>
        private void mnuPredefined_Click(object sender, ItemClickEventArgs e)
        {
            // Only the name, path, extensions and the four flags are copied, so Image is left
            // unset and Arguments gets the constructor's default instead of the preset's.
            var it = (ExternalEditor) e.Item.Tag;
            AddEditor(new ExternalEditor(it.Name, it.Path, it.FileExtensions, it.OpenCopy, it.ExtractAudio, it.ExtractImage, it.ReadOnly));
        }

        private void mnuEmpty_Click(object sender, ItemClickEventArgs e)
        {
            // Starts from a blank editor with the constructor's default arguments; it is added
            // only if the properties dialog returns OK.
            EditEditor(new ExternalEditor(), true);
        }

        private void cmdAddNew_Click(object sender, System.EventArgs e)
        {
            EditEditor(new ExternalEditor(), true);
        }

        private void ExternalEditorList_DoubleClick(object sender, System.EventArgs e)
        {
            // Does nothing when no node is focused or the focused node has no editor tag.
            var editor = TreeHelper.GetTag<ExternalEditor>(ExternalEditorList);
            if (editor != null)
                EditEditor(editor, false);
        }

        private void cmdDelete_Click(object sender, System.EventArgs e)
        {
            // Delete is already disabled without a focused node, but the guard still protects
            // direct calls.
            if (ExternalEditorList.FocusedNode == null)
                return;
            ExternalEditorList.FocusedNode.Remove();
            Changed(sender, e);
        }

        /// <summary>
        /// The editors in the tree, in order, become the saved list.
        /// </summary>
        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            // Clearing first makes the saved list follow the tree's order exactly; the entries are
            // the node tags themselves.
            _options.ExternalEditors.Clear();
            foreach (System.Windows.Forms.TreeNode node in ExternalEditorList.Nodes)
                _options.ExternalEditors.Add((ExternalEditor) node.Tag);
            _options.CopyOutput = radCopyOutput.Checked ? CopyOutput.MediaFolder : CopyOutput.ProjectFolder;
            _options.SaveToOwner();
            // Setting DialogResult on a modal WinForms dialog closes it with OK.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void AddEditor(ExternalEditor editor)
        {
            // The node is created empty, tagged with the editor and refreshed, then focused so
            // that DirtyCheck enables Delete.
            var node = TreeHelper.dfy(ExternalEditorList, null, new object[0]);
            node.Tag = editor;
            TreeHelper.RefreshNode(ExternalEditorList, editor);
            ExternalEditorList.FocusedNode = node;
            Changed(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// A new editor joins the list only after OK; an existing one is changed in place or, with
        /// the delete option, removed.
        /// </summary>
        private void EditEditor(ExternalEditor editor, bool isNew)
        {
            // An existing editor is passed as the object itself, while a new one is passed only as
            // field values; either way the editor changes only through Apply after OK.
            using (var frm = isNew ? new App.RenameDialogs.EditorPropertiesForm(editor.Path, editor.Name, editor.FileExtensions, editor.OpenCopy, editor.ExtractAudio, editor.ExtractImage, editor.ReadOnly) : new App.RenameDialogs.EditorPropertiesForm(editor))
            {
                if (frm.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                    return;
                // The delete option applies only to existing editors and removes the focused node,
                // which is the node the editor was opened from.
                if (!isNew && frm.DeleteChecked)
                {
                    ExternalEditorList.FocusedNode.Remove();
                    Changed(this, System.EventArgs.Empty);
                    return;
                }
                // After Apply, a new editor gets its own node, while an existing one only has its
                // node redrawn.
                frm.Apply(editor);
                if (isNew)
                    AddEditor(editor);
                else
                {
                    TreeHelper.RefreshNode(ExternalEditorList, editor);
                    Changed(this, System.EventArgs.Empty);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Clears the tree and the menu items before disposing the designer components.
                this.ExternalEditorList.ClearNodes();
                AlertPresetHelpers.ClearItems(this.mnuPredefined);

                _options = null;
                _editors = null;
                components?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
