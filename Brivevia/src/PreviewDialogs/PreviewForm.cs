/*
 * Opens a preview dialog at a given metadata index. Back and options buttons appear only for more
 * than one item, and a region button appears only when a task context is given. The constructor
 * stores its arguments first, then calls OpenDialog and, for a template, PlayRegion. Dispose drops
 * the context and the progress handler on every call, and in audio mode it disposes the cover
 * image itself.
 */
namespace PreviewDialogs {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [Guid("939EB796-5C81-439f-A0AE-3AA02FECA65C")]
    partial class PreviewForm : Base.DialogBase {
        readonly System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btCancel;
        private DevExpress.XtraEditors.SimpleButton btRegion;
        private DevExpress.XtraEditors.SimpleButton btOptions;
        private DevExpress.XtraEditors.PanelControl container;
        private DevExpress.XtraEditors.PictureEdit cover;
        private DevExpress.XtraEditors.SimpleButton btBack;
        readonly bool isAudio;
        readonly int optDialog;
        int vregion;
        readonly bool vmetadata;
        er.TaskContext uri;
        aez.ProgressHandler customer;

        protected override void Dispose(bool disposing) {
            customer = null;
            uri = null;
            if (disposing) {
                // In audio mode the cover image is detached before it is disposed, so the picture
                // never holds a disposed image.
                if (isAudio && cover.Image != null) {
                    var ci = cover.Image;
                    cover.Image = null;
                    ci.Dispose();
                }
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        public PreviewForm(int count, int metadataIndex, bool isAudio, bool template, er.TaskContext uri, aez.ProgressHandler customer) {
            this.InitializeComponent();
            SetIcon(App.Images.ImageIndex.Preview);

            // RegisterOnLoad is off for templates and on otherwise.
            RegisterOnLoad = !template;
            // optDialog keeps count, vregion keeps the starting metadataIndex and vmetadata keeps
            // the template flag.
            this.optDialog = count;
            this.vregion = metadataIndex;
            this.isAudio = isAudio;
            this.vmetadata = template;
            this.uri = uri;
            this.customer = customer;

            btCancel.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.Cancel];

            // With a count of 1 or less, the back and options buttons stay in their designer
            // state.
            if (count > 1) {
                btBack.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.Back];
                btOptions.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.Options];

                btBack.Visible = btOptions.Visible = true;
            }

            if (uri != null) {
                btRegion.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.Region];
                btRegion.Visible = btRegion.Enabled = true;
            }

            OpenDialog(metadataIndex);

            if (vmetadata)
                PlayRegion();
        }
    }
}
