/*
 * Dialog that works with the shared global presets in a checked tree. The constructor sets icons,
 * reads GlobalPresets from extension data once and then calls LoadPresets.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using App.Extension;
using App.Images;
using Base;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using Brivevia.Controls;
using Brivevia.Helpers;

namespace App.Presets
{
    [Guid("3FBF8D9A-EF32-441d-8266-3175A266BC53")]
    internal partial class PresetManagerForm : DialogBase
    {
        /// <summary>
        /// Read only in the constructor and never replaced.
        /// </summary>
        private readonly GlobalPresets _sharedPresets;
        private bool _dirty;
        private LabelControl labelControl1;
        private ImageComboBoxEdit cmbCategory;
        private CheckedTree tlPresets;
        private SimpleButton cmdOK;
        private SimpleButton cmdCancel;
        private TreeListColumn colName;
        private ImageCollection imageCollection1;
        private IContainer components;

        /// <summary>
        /// Immutable entry; its ToString shows the category plus the major and minor version and
        /// ignores the title.
        /// </summary>
        private class PresetEntry
        {
            private readonly string _category;
            private readonly string _title;
            private readonly Version _version;

            public PresetEntry(string category, string title, Version version)
            {
                _category = category;
                _title = title;
                _version = version;
            }

            public override string ToString()
            {
                // For example, category "Color" with version 2.5.1 gives "Color 2.5"; a null
                // version throws here.
                return String.Format("{0} {1}.{2}", _category, _version.Major, _version.Minor);
            }
        }

        public PresetManagerForm()
        {
            InitializeComponent();

            SetIcon(ImageIndex.Presets);

            cmdOK.Image = ImageIndex.Collection.Images[ImageIndex.Check];
            cmdCancel.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];

            // Must be read before LoadPresets runs.
            _sharedPresets = ExtensionMain.ReadData<GlobalPresets>();
            LoadPresets();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Clears the tree nodes before the components are disposed.
                this.tlPresets.ClearNodes();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
