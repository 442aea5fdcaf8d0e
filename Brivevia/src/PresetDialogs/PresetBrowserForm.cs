/*
 * Shows a tree of presets to pick from: either render templates for a channel layout, or effect
 * presets under a plug-in root. Check boxes appear when multi is set. Both public constructors
 * first run the private one for the button images and the multi flag, then set the title, icon and
 * vmode and fill the tree. Dispose clears the tree and drops both lists before the designer
 * container is released.
 */
namespace PresetDialogs {
    using System;
    using System.Drawing;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.ComponentModel;
    using std = System.StringComparison;

    using DevExpress.Utils;
    using DevExpress.LookAndFeel;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraTreeList.Nodes;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTab;

    [Guid("EB04B45A-0230-4e4f-8FB7-1DB5167D6209")]
    sealed partial class PresetBrowserForm : Base.DialogBase {
        enum PresetSource { Renderer, RenderTemplate, PlugInNode, EffectPreset, Unspecified }

        /// <summary>
        /// Pairs a source kind with its underlying object and its display label, and all three are
        /// fixed at construction.
        /// </summary>
        class PresetItem {
            public readonly PresetSource Kind;
            public readonly object Data;
            [Attributes.PresetFieldAttribute("FX")]
            public readonly string Label;

            public PresetItem(PresetSource type, object info, string presetName) {
                Kind = type;
                Data = info;
                Label = presetName;
            }
        }


        readonly System.ComponentModel.IContainer components;
        private DevExpress.XtraTreeList.Columns.TreeListColumn nodeColumn;
        private Brivevia.Controls.CheckedTree treeList;
        private SimpleButton btCancel;
        private SimpleButton btOk;
        /// <summary>
        /// vmode is true for render templates and false for plug-in presets, as set by the public
        /// constructors.
        /// </summary>
        readonly bool vmode;
        readonly bool multi;
        readonly int fxtype;
        readonly App.Audio.Channels.ChannelLayout vinfo;
        List<Tuples.NamedPair<ScriptPortal.Vegas.Renderer, ScriptPortal.Vegas.RenderTemplate>> vtemplates;
        List<Tuples.NamedPair<ScriptPortal.Vegas.PlugInNode, ScriptPortal.Vegas.EffectPreset>> nodes;

        protected override void Dispose(bool disposing) {
            if (disposing) {
                // The tree nodes are cleared and the template and node lists dropped only on an
                // explicit dispose.
                treeList.ClearNodes();
                vtemplates = null;
                nodes = null;
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private PresetBrowserForm(bool multi) {
            this.InitializeComponent();
            this.btOk.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.Ok];
            this.btCancel.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.Cancel];
            // One assignment both stores multi and switches the tree's check boxes.
            this.multi = treeList.ShowCheckBoxes = multi;
        }

        public PresetBrowserForm(App.Audio.Channels.ChannelLayout info, bool multi, List<Tuples.NamedPair<ScriptPortal.Vegas.Renderer, ScriptPortal.Vegas.RenderTemplate>> templates) : this(multi) {
            this.Text = (string)du.StringTable.RenderTemplatesTitle();
            SetIcon(App.Images.ImageIndex.RenderTemplates);
            // The fields are set before LoadTemplates is called.
            vmode = true;
            vinfo = info;
            vtemplates = templates;
            LoadTemplates();
        }

        public PresetBrowserForm(VegasAPI.PlugInKind kind, bool multi, List<Tuples.NamedPair<ScriptPortal.Vegas.PlugInNode, ScriptPortal.Vegas.EffectPreset>> nodes) : this(multi) {
            vmode = false;
            this.nodes = nodes;
            // The icon index derived from kind is kept in fxtype and also used as the form icon.
            fxtype = AlertPresets.AlertPresetHelpers.GetPlugInIconIndex(kind);

            SetIcon(fxtype);

            // Kinds without a case here keep the designer title.
            switch (kind) {
                case VegasAPI.PlugInKind.Audio     : this.Text = (string)du.StringTable.AudioEffectsTitle(); break;
                case VegasAPI.PlugInKind.Video     : this.Text = (string)du.StringTable.VideoEffectsTitle(); break;
                case VegasAPI.PlugInKind.Generator : this.Text = (string)du.StringTable.GeneratorsTitle(); break;
                case VegasAPI.PlugInKind.Transition: this.Text = (string)du.StringTable.TransitionsTitle(); break;
                case VegasAPI.PlugInKind.VideoComposite: this.Text = (string)du.StringTable.CompositorsTitle(); break;
            }

            var root = PlugInNodes.PlugInNodeHelpers.GetRoot(kind);

            // If kind has no root, the tree stays empty.
            if (root != null)
                FillTreeList(root, null);

            // The display-value handler is attached only in plug-in mode, and only after the tree
            // is filled.
            treeList.GetNodeDisplayValue += new GetNodeDisplayValueEventHandler(treeList_GetNodeDisplayValue);
        }
    }
}
