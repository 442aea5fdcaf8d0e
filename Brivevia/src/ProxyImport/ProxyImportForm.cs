/*
 * Proxy builder dialog. The constructor maps ProxyBuilderOptions onto the controls: it first sets
 * either the use-proxies mode or the render-files mode, then allows the render-only options to be
 * checked only in render-files mode. When no template is saved, a template is looked up from a
 * fixed renderer and preset id. A settings item added to the system menu is caught in WndProc and
 * opens ProxyOptionsForm on the same options object. ProxyOutputTracker handles each finished
 * render job, and MediaCancelFilter rejects picker media that cannot be proxied.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using ado;
using AlertPresets;
using App.Images;
using ay;
using Base;
using Buttons;
using ComIds;
using DevExpress.XtraEditors;
using hj;
using li;
using MediaSupport;
using PickerModels;
using PresetIds;
using ProxyDialogs;
using ScriptPortal.Vegas;
using SymmetricTuples;
using VegasAPI;
using Brivevia.AddIns;
using Brivevia.ProjectMedia;
using Brivevia.ProxyMedia;
using Brivevia.Transcoder;
using Path = System.IO.Path;

namespace ProxyImport
{
    internal partial class ProxyImportForm : DialogBase
    {
        // Private members
        const int IDM_HELP_README = 0x0001;
        /// <summary>
        /// WM_SYSCOMMAND is the Win32 system-menu message. Its WParam carries the chosen item id,
        /// and IDM_HELP_README is the id given to the appended item.
        /// </summary>
        const int WM_SYSCOMMAND = 0x0112;

        private ReplaceMediaOptions _replaceMediaOptions;
        private ProxyBuilderOptions _proxyBuilderOptions;
        private IContainer components;
        private ButtonEdit cbRenderTemplate;
        private LabelControl lblRenderTemplate;
        private CheckEdit cbOverwrite;
        private DialogResultButton btnOk;
        private SimpleButton btnCancel;
        private GroupControl grpRender;
        private GroupControl grpOptions;
        private CheckEdit cbAddOverlay;
        private CheckEdit cbReplaceAtRender;
        private CheckEdit cbBestQuality;
        private GroupControl grpReplace;
        private CheckEdit cbAddTimecode;
        private CheckEdit cbUseProxies;
        private CheckEdit cbResetMediaProperties;
        private LabelControl lblCustomFolder;
        private CheckEdit cbCreateCustomFolder;
        private ButtonEdit teCustomFolder;
        private CheckEdit cbMatchOutputAspect;
        private LabelControl lblProxyType;
        private ComboBoxEdit cbxProxyType;
        private CheckEdit cbBackgroundRender;
        private GroupControl grpFolder;
        private CheckEdit cbRenderFiles;
        private GroupControl grpMedia;
        private CheckEdit cbKeepMediaFx;
        private SimpleButton sbSettings;
        private CheckEdit cbPrepend;
        private CheckEdit cbTagFilename;
        private TextEdit teTagFilename;

        #region Constructor

        // Constructor
        public ProxyImportForm(ProxyBuilderOptions proxyOptions, ReplaceMediaOptions replaceMediaOptions)
        {
            InitializeComponent();
            _proxyBuilderOptions = proxyOptions;
            _replaceMediaOptions = replaceMediaOptions;

            InitializeTitle(ImageIndex.ProxyBuilder);

            // Apply settings to the UI
            btnCancel.Image = ImageIndex.Collection.Images[ImageIndex.Discard];
            btnOk.Image = ImageIndex.Collection.Images[ImageIndex.Ok];
            sbSettings.Image = ImageIndex.Collection.Images[ImageIndex.Settings];

            // Exactly one of the two mode boxes is checked. The later lines read
            // cbUseProxies.Checked, so this must run first.
            if (_proxyBuilderOptions.UseProxies)
            {
                cbUseProxies.Checked = true;
            }
            else
            {
                cbRenderFiles.Checked = true;
            }

            // A saved template always wins. If the fallback renderer or its template is not found,
            // EditValue is left untouched.
            if (_proxyBuilderOptions.RenderTemplate != null)
            {
                cbRenderTemplate.EditValue = _proxyBuilderOptions.RenderTemplate;
            }
            else
            {
                var firstRenderer = PluginGuids.LoadRenderer(PluginGuids.Guid01);

                if (firstRenderer != null)
                {
                    var firstRenderTemplate = PresetGuids.FindTemplate(firstRenderer, PresetGuids.Guid09);

                    if (firstRenderTemplate != null)
                    {
                        // The preset is built from the renderer id as a string, the renderer name
                        // and the template name.
                        cbRenderTemplate.EditValue = new PlugInPreset(PluginGuids.Guid01.ToString(), firstRenderer.Name, firstRenderTemplate.Name);
                    }
                }
            }

            // The three replace options depend on each other. With UseProxies true, all three end
            // up unchecked, whatever ReplaceMedia, MatchMediaProperties and KeepMediaFX hold.
            cbReplaceAtRender.Checked = !cbUseProxies.Checked && _proxyBuilderOptions.ReplaceMedia;
            cbResetMediaProperties.Checked = cbReplaceAtRender.Checked && _proxyBuilderOptions.MatchMediaProperties;
            cbKeepMediaFx.Checked = cbReplaceAtRender.Checked && _proxyBuilderOptions.KeepMediaFX;

            // Also requires a non-null path. The path text is still filled whenever it is
            // non-null, even if the box stays unchecked.
            cbCreateCustomFolder.Checked = !cbUseProxies.Checked && _proxyBuilderOptions.UseCustomFolder && _proxyBuilderOptions.CustomFolder != null;
            if (_proxyBuilderOptions.CustomFolder != null)
            {
                teCustomFolder.Text = _proxyBuilderOptions.CustomFolder;
            }

            // A blank tag name also leaves the box unchecked. The text is always passed through
            // MakeValidFileName. Prepend is not tied to the mode.
            cbTagFilename.Checked = !cbUseProxies.Checked && _proxyBuilderOptions.FilenameTag && !StringHelper.IsBlank(_proxyBuilderOptions.FilenameTagName);
            teTagFilename.Text = StringHelper.MakeValidFileName(_proxyBuilderOptions.FilenameTagName);
            cbPrepend.Checked = _proxyBuilderOptions.FilenameTagPrepend;
            cbMatchOutputAspect.Checked = !cbUseProxies.Checked && _proxyBuilderOptions.MatchOutputAspect;

            // The opposite rule from the render-only options: background rendering can be checked
            // only in proxy mode.
            cbBackgroundRender.Checked = cbUseProxies.Checked && _proxyBuilderOptions.BackgroundRendering;

            // Other proxy options 
            cbOverwrite.Checked = _proxyBuilderOptions.Overwrite;
            cbAddOverlay.Checked = _proxyBuilderOptions.AddOverlay;
            cbAddTimecode.Checked = _proxyBuilderOptions.AddTimecode;
            cbBestQuality.Checked = _proxyBuilderOptions.BestQuality;
            // Fills the proxy type combo from the enum and selects the saved ProxySource.
            AlertPresetHelpers.FillEnumCombo(cbxProxyType, _proxyBuilderOptions.ProxySource);
        }

        #endregion

        #region Override Methods

        // Overrides
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // With false, GetSystemMenu returns the window's own menu for changing. A zero handle
            // skips the additions.
            var hMenu = NativeMethods.GetSystemMenu(Handle, false);
            if (hMenu != IntPtr.Zero)
            {
                // Add the settings menu item
                NativeMethods.AppendMenu(hMenu, WindowMessageId.MF_SEPARATOR, IntPtr.Zero, String.Empty);
                NativeMethods.AppendMenu(hMenu, WindowMessageId.MF_STRING, new IntPtr(IDM_HELP_README), "&Proxy Builder Settings...");
            }
        }

        protected override void WndProc(ref Message m)
        {
            // The base handler processes every message first; the custom item is checked
            // afterwards.
            base.WndProc(ref m);

            // Check if we're processing the System menu
            if (m.Msg == WM_SYSCOMMAND)
            {
                int sysCommand = m.WParam.ToInt32();
                switch (sysCommand)
                {
                    case IDM_HELP_README:
                        // Modal with this form as owner, and disposed on close. Changes apply
                        // directly to the shared options object.
                        using (var form = new ProxyOptionsForm(_proxyBuilderOptions))
                        {
                            form.ShowDialog(this);
                        }
                        break;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();

                // These references are released only on an explicit dispose.
                _proxyBuilderOptions = null;
                _replaceMediaOptions = null;
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Helper class used to process each rendered proxy file
        /// </summary>
        private sealed class ProxyOutputTracker
        {
            /// <summary>
            /// The caller sets all three fields before TrackRenderedOutput is called. renameOutput
            /// chooses between renaming the file and recording its extensions.
            /// </summary>
            public bool renameOutput;
            public ProxyImportForm owner;
            public List<CurvePair<string>> extensionPairs;

            internal void TrackRenderedOutput(RenderJob job)
            {
                // A job with no output path, or whose file does not exist, is ignored.
                if (job.OutputFile != null)
                {
                    var proxyFile = new FileInfo(job.OutputFile);

                    if (proxyFile.Exists)
                    {
                        if (renameOutput)
                        {
                            var newName = Path.ChangeExtension(job.OutputFile, du.StringTable.ProxyFileExtension());

                            if (newName != null)
                            {
                                // FileInfo.MoveTo throws if a file already exists at newName.
                                proxyFile.MoveTo(newName);
                            }
                        }
                        else
                        {
                            // Extension pairs are recorded only while the owner form's
                            // replace-at-render box is checked.
                            if (owner.cbReplaceAtRender.Checked)
                            {
                                // Both extensions are normalized the same way so the equality test
                                // below compares like with like.
                                var originalExt = FileHelper.NormalizeExtension(Path.GetExtension(job.FirstSource.FilePath));
                                var outputExt   = FileHelper.NormalizeExtension(proxyFile.Extension);

                                var bFound = false;
                                // Linear search that keeps the pairs unique. For example, two
                                // sources with the same extension rendered to the same output
                                // extension add only one pair.
                                foreach (var item in extensionPairs)
                                {
                                    if (item.First == originalExt && item.Second == outputExt)
                                    {
                                        bFound = true;
                                        break;
                                    }
                                }

                                if (!bFound)
                                {
                                    extensionPairs.Add(new CurvePair<string>(originalExt, outputExt));
                                }
                            }
                        }
                    }
                }
            }
        }

        [Serializable]
        private sealed class MediaCancelFilter
        {
            public static CachedMediaFilter sharedFilter;
            /// <summary>
            /// A single shared instance whose method can be attached as a picker handler.
            /// </summary>
            public static readonly MediaCancelFilter Instance = new MediaCancelFilter();

            internal void CancelUnsupportedMedia(object sender, PickerItemArgs args)
            {
                // Assumes every picker item is a Media; any other item type throws
                // InvalidCastException.
                var media = (Media)args.Item;
                // Any one condition cancels the item. Short-circuiting means PathExists is never
                // called with a null FilePath, and image sequences skip the existence test.
                args.Cancel = !media.HasVideo() ||
                              media.IsSubclip() ||
                              media.IsGenerated() ||
                              media.FilePath == null ||
                              MediaHelper.IsTimecode(media) ||
                              (!media.IsImageSequence() && !FileHelper.PathExists(media.FilePath));
            }
        }

        #endregion
    }
}
