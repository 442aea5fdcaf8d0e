/*
 * Dialog that lists every preset from PresetList in a DevExpress gallery, grouped by how many tags
 * each preset has. The item whose PresetId matches the passed-in preset is checked, and each item
 * keeps its PresetEntry in Tag.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using App.Images;
using Base;
using Collections.PresetCollections;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using du;
using Models.PresetModels;

namespace Brivevia.GalleryDialogs
{
    [Guid("0D41AF9B-825B-4BF8-A72E-1D40FF3BC080")]
    internal partial class GalleryPickerForm : DialogBase
    {
        private IContainer components;
        private SimpleButton _cancel;
        private SimpleButton _ok;
        private GalleryControl _gallery;
        private GalleryControlClient _galleryClient;

        public GalleryPickerForm(PresetEntry selected)
        {
            InitializeComponent();

            SetIcon(ImageIndex.Presets);

            _ok.Image = ImageIndex.Collection.Images[ImageIndex.Ok];
            _cancel.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];

            // Maps each tag count to one group, and groups are added to the gallery in first-seen
            // order. For example, presets with 2, 0 and 2 tags give a group for 2 and then a group
            // for 0.
            var groups = new Dictionary<int, GalleryItemGroup>();
            foreach (PresetEntry preset in new PresetList())
            {
                int count = preset.Tags.Count;
                // The caption is formatted for every preset but is only used when a group is first
                // created.
                string caption = string.Format(StringTable.TagCountFormat(), count);
                GalleryItemGroup group;
                if (!groups.TryGetValue(count, out group))
                {
                    group = new GalleryItemGroup { Caption = caption };
                    groups.Add(count, group);
                    _gallery.Gallery.Groups.Add(group);
                }

                // Items carry an image with an empty caption and description. selected must be
                // non-null because its PresetId is read for each preset.
                var item = new GalleryItem(preset.Image, "", "") { Tag = preset, Checked = preset.PresetId == selected.PresetId };
                group.Items.Add(item);
            }
        }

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
