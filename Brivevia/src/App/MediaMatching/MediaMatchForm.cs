/*
 * Skinned panel whose constructor fills the field-order combo and assigns shared images to its
 * buttons and bar items. In design mode the constructor returns right after InitializeComponent,
 * so none of that runs.
 */
using System.Collections.Generic;
using System.ComponentModel;
using AlertPresets;
using App.Images;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using ScriptPortal.Vegas;
using Text;
using Brivevia.SkinnedPanels;

namespace App.MediaMatching
{
    internal partial class MediaMatchForm : SkinnedHostPanel
    {
        /// <summary>
        /// One entry per match, each with a key string, a field order and an enabled flag.
        /// </summary>
        private List<MatchEntry> _matches;
        private GroupControl groupControl1;
        private DirectionPicker directionPicker1;
        private BarButtonItem bbiOk;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private SimpleButton btnApply;
        private BarButtonItem bbiCancel;
        private SimpleButton btnSelectAll;
        private SimpleButton btnSelectNone;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private ComboBoxEdit cmbFieldOrder;
        private SimpleButton btnRefresh;
        private XtraTabControl tabControl1;
        private XtraTabPage tabPage1;
        private XtraTabPage tabPage2;
        private SimpleButton btnRemove;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private IContainer components;
        private LabelControl labelControl5;

        public MediaMatchForm()
        {
            InitializeComponent();
            // The early return keeps the designer from loading the image collection and the
            // field-order list.
            if (TextHelpers.IsDesignMode(null))
                return;

            // LowerFieldFirst is the field order passed alongside the combo.
            AlertPresetHelpers.FillFieldOrders(cmbFieldOrder, VideoFieldOrder.LowerFieldFirst);

            // Bar items take an index into the bar manager's images, while the buttons are given
            // the image object from the shared collection.
            bbiOk.ImageIndex = ImageIndex.Ok;
            bbiCancel.ImageIndex = ImageIndex.Cancel;
            btnApply.Image = ImageIndex.Collection.Images[ImageIndex.Apply];
            btnRefresh.Image = ImageIndex.Collection.Images[ImageIndex.Refresh];
            btnSelectAll.Image = ImageIndex.Collection.Images[ImageIndex.SelectAll];
            btnSelectNone.Image = ImageIndex.Collection.Images[ImageIndex.SelectNone];
            btnRemove.Image = ImageIndex.Collection.Images[ImageIndex.Remove];
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// MatchEntry holds one match; Enabled presumably backs the select-all and select-none
        /// buttons.
        /// </summary>
        private class MatchEntry
        {
            public string KeyString;
            public VideoFieldOrder FieldOrder;
            public bool Enabled;
        }
    }
}
