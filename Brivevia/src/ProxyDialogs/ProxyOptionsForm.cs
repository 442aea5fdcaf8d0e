/*
 * Settings dialog for ProxyBuilderOptions, opened from ProxyImportForm's system menu. It shows
 * ImportMultichannelAsStereo in a check box and keeps a reference to the caller's options object.
 */
using System.ComponentModel;
using App.Images;
using Base;
using DevExpress.XtraEditors;
using Brivevia.ProxyMedia;

namespace ProxyDialogs
{
    internal partial class ProxyOptionsForm : DialogBase
    {
        // Private members
        private ProxyBuilderOptions _proxyBuilderOptions;
        private IContainer components;
        private SimpleButton btnBrowse;
        private SimpleButton btnOk;
        private CheckEdit cbMultichannel;

        // Constructor
        public ProxyOptionsForm(ProxyBuilderOptions proxyBuilderOptions)
        {
            InitializeComponent();
            InitializeTitle(ImageIndex.Settings);

            btnBrowse.Image = ImageIndex.Collection.Images[ImageIndex.Folder];
            btnOk.Image = ImageIndex.Collection.Images[ImageIndex.Ok];

            _proxyBuilderOptions = proxyBuilderOptions;
            cbMultichannel.Checked = _proxyBuilderOptions.ImportMultichannelAsStereo;
        }

        protected override void Dispose(bool disposing)
        {
            // Cleared before the disposing check, so this also runs on the finalizer path.
            _proxyBuilderOptions = null;

            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
    }
}
