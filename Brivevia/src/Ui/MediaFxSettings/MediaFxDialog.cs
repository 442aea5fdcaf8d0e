/*
 * Dialog for applying a video plug-in to media or events. The constructor creates the tool icon,
 * finds the plug-in by a resource name, lists its presets and fills the mode combo from
 * MediaFxMode, starting at EventFx. OnCancel sets the cancel flag and closes the active window's
 * hook chain, and Dispose releases the icon's native handle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using ScriptPortal.Vegas;
using AlertPresets;
using App.Images;
using vs;
using Tuples;
using Drawing;
using ay;
using NativeHooks;
using PlugInNodes;
using Strings;
using Brivevia.DockableBases;
using Brivevia.ToolDialogs;

namespace Ui.MediaFxSettings
{
    internal partial class MediaFxDialog : ToolDialogBase
    {
        private PlugInNode plugIn;
        private List<NamedPair<Media, VideoEvent>> items;
        private bool cancelled;
        private Icon icon;
        private BalloonForm balloon;
        private Timecode savedPosition;
        private readonly IContainer components = null;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private CheckEdit checkEdit3;
        private CheckEdit checkEdit4;
        private ComboBoxEdit cboPreset;
        private LabelControl labelControl1;
        private ComboBoxEdit cboMode;
        private CheckEdit checkEdit5;

        public MediaFxDialog(DockableBase owner)
            : base(owner)
        {
            InitializeComponent();
            icon = ColorNameCache.CreateIcon(ImageIndex.Collection.Images[ImageIndex.ToolIcon]);
            plugIn = PlugInNodeHelpers.FindPlugIn(ResourceStrings.Text04, VegasAPI.PlugInKind.Video);
            LoadPresets();
            AlertPresetHelpers.FillEnumCombo<MediaFxMode>(cboMode, MediaFxMode.EventFx);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                plugIn = null;
                // The icon's native handle is released with DestroyIcon, and the field is cleared
                // so a second Dispose call skips it.
                if (icon != null)
                {
                    NativeMethods.DestroyIcon(icon.Handle);
                }
                icon = null;
            }
            base.Dispose(disposing);
        }

        private void OnCancel(object sender, EventArgs e)
        {
            // The flag is set before the window closes. When the active window has no hook chain,
            // the null-conditional call does nothing.
            cancelled = true;
            HookChain.FromHandle(NativeMethods.GetActiveWindow())?.Close();
        }

        /// <summary>
        /// Lists the presets of the plug-in and selects the first; the list stays empty when the
        /// plug-in was not found.
        /// </summary>
        private void LoadPresets()
        {
            AlertPresetHelpers.FillPresets(cboPreset, plugIn);
            // Guarded so that an empty list keeps no selection instead of being set to index 0.
            if (cboPreset.Properties.Items.Count > 0)
            {
                cboPreset.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Two modes, with EventFx as the starting choice in the combo.
        /// </summary>
        private enum MediaFxMode
        {
            [Description("Event FX")]
            EventFx = 0,
            [Description("Media FX")]
            MediaFx = 1,
        }
    }
}
