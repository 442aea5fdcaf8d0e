/*
 * Dialog that configures batch stabilization. The constructor looks up each supported stabilizer
 * plug-in by resource name, lists every one found in the plug-in combo paired with its
 * StabilizerType, keeps all found nodes (including the CmosFixr plug-in) in plugIns, and then
 * copies the saved BatchStabilizationOptions into the controls. Picking a stabilizer refills the
 * preset combo with that plug-in's presets and records the chosen type, which OnCancel reads to
 * decide how to close the running plug-in window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ScriptPortal.Vegas;
using AlertPresets;
using App.Extension;
using App.Images;
using vs;
using Drawing;
using du;
using EventMarkers;
using Tuples;
using au;
using ay;
using fi;
using MediaSupport;
using NativeHooks;
using PlugInNodes;
using Strings;
using ado;
using VegasHost;
using Brivevia.DockableBases;
using Brivevia.Effects;
using Brivevia.ToolDialogs;

namespace Ui.StabilizerSettings
{
    internal partial class StabilizerDialog : ToolDialogBase
    {
        private BatchStabilizationOptions options;
        private PlugInNode selectedPlugIn;
        private string selectedPreset;
        /// <summary>
        /// Null when the CmosFixr plug-in is not found. In that case its preset combo stays empty
        /// and its apply box is unchecked.
        /// </summary>
        private readonly PlugInNode cmosFixrPlugIn;
        private string cmosFixrPreset;
        /// <summary>
        /// Set by the plug-in combo handler and read by OnCancel to choose between clicking the BCC
        /// button and closing the active window.
        /// </summary>
        private StabilizerType stabilizerType;
        private Queue<MediaEventPair> pendingItems;
        private bool isRunning;
        /// <summary>
        /// Holds every node found, in lookup order, including CmosFixr even though it is not a
        /// stabilizer choice.
        /// </summary>
        private readonly List<PlugInNode> plugIns;
        private bool cancelled;
        private Icon icon;
        private BalloonForm balloon;
        private int processedCount;
        private Control hostControl;
        private MethodInfo method;
        private int retryCount;
        private Timecode savedPosition;
        private double savedRate;
        private VideoRenderQuality savedRenderQuality;
        private VideoPreviewSize savedPreviewSize;
        private VideoDeinterlaceMethod savedDeinterlaceMethod;
        private VideoFieldOrder savedFieldOrder;
        private readonly IContainer components = null;
        private ComboBoxEdit cboPreset;
        private LabelControl labelControl1;
        private CheckEdit chkCreateSubclips;
        private LabelControl labelControl2;
        private SpinEdit spnSubclipsPercent;
        private ComboBoxEdit cboPlugin;
        private LabelControl labelControl3;
        private CheckEdit chkCmosFixrApply;
        private ComboBoxEdit cboCmosFixrPreset;
        private LabelControl labelControl4;
        private CheckEdit chkCmosFixrEstimate;
        private CheckEdit chkReplaceAllTakes;
        private GroupControl groupControl1;
        private GroupControl groupControl2;
        private GroupControl groupControl3;
        private GroupControl groupControl4;
        private CheckEdit chkDisableResample;
        private CheckEdit chkDeinterlace;
        private CheckEdit chkAddToEnd;
        private CheckEdit chkApplyAsEventFx;

        public StabilizerDialog(DockableBase owner)
            : base(owner)
        {
            InitializeComponent();
            icon = ColorNameCache.CreateIcon(ImageIndex.Collection.Images[ImageIndex.ToolIcon]);
            plugIns = new List<PlugInNode>();

            // Lookup order sets combo order: Vegas16, Vegas, Vegas360, Mercalli4, BCC, NewBlue.
            // The first one found is where SelectPlugin falls back. NullIfEmpty turns an empty
            // plug-in label into null so that the ?? fallback label is used.
            PlugInNode node = PlugInNodeHelpers.FindPlugIn(ResourceStrings.Text09, VegasAPI.PlugInKind.Video);
            if (node != null)
            {
                AlertPresetHelpers.AddItem<StabilizerChoice>(cboPlugin,
                    StringHelper.NullIfEmpty(node.OFXPlugIn.Label) ?? (string)StringTable.StabilizerDefaultLabel(),
                    new StabilizerChoice(StabilizerType.Vegas16, node));
                plugIns.Add(node);
            }

            node = PlugInNodeHelpers.FindPlugIn(ResourceStrings.Text08, VegasAPI.PlugInKind.Video);
            if (node != null)
            {
                // hasItems is true only when the Vegas16 stabilizer was listed first. The older
                // Vegas stabilizer then gets a suffix on its own label, or the legacy label when
                // it has none, so the two entries read differently. When listed alone, it keeps
                // its label or takes the default label.
                bool hasItems = cboPlugin.Properties.Items.Count > 0;
                string label = StringHelper.NullIfEmpty(node.OFXPlugIn.Label);
                if (label != null)
                {
                    if (hasItems)
                    {
                        label += (string)StringTable.StabilizerLegacySuffix();
                    }
                }
                else
                {
                    label = hasItems
                        ? (string)StringTable.StabilizerLegacyLabel()
                        : (string)StringTable.StabilizerDefaultLabel();
                }
                AlertPresetHelpers.AddItem<StabilizerChoice>(cboPlugin, label,
                    new StabilizerChoice(StabilizerType.Vegas, node));
                plugIns.Add(node);
            }

            node = PlugInNodeHelpers.FindPlugIn(ResourceStrings.Text10, VegasAPI.PlugInKind.Video);
            if (node != null)
            {
                AlertPresetHelpers.AddItem<StabilizerChoice>(cboPlugin,
                    StringHelper.NullIfEmpty(node.OFXPlugIn.Label) ?? (string)StringTable.Stabilizer360Label(),
                    new StabilizerChoice(StabilizerType.Vegas360, node));
                plugIns.Add(node);
            }

            node = PlugInNodeHelpers.FindPlugIn(ResourceStrings.Text11, VegasAPI.PlugInKind.Video);
            if (node != null)
            {
                AlertPresetHelpers.AddItem<StabilizerChoice>(cboPlugin,
                    StringHelper.NullIfEmpty(node.OFXPlugIn.Label) ?? (string)StringTable.MercalliLabel(),
                    new StabilizerChoice(StabilizerType.Mercalli4, node));
                plugIns.Add(node);
            }

            // CmosFixr is not added to the plug-in combo; its presets go into their own combo.
            cmosFixrPlugIn = PlugInNodeHelpers.FindPlugIn(ResourceStrings.Text12, VegasAPI.PlugInKind.Video);
            if (cmosFixrPlugIn != null)
            {
                LoadCmosFixrPresets(cboCmosFixrPreset);
                plugIns.Add(cmosFixrPlugIn);
            }

            node = PlugInNodeHelpers.FindPlugIn(ResourceStrings.Text13, VegasAPI.PlugInKind.Video);
            if (node != null)
            {
                AlertPresetHelpers.AddItem<StabilizerChoice>(cboPlugin,
                    StringHelper.NullIfEmpty(node.OFXPlugIn.Label) ?? (string)StringTable.BccStabilizerLabel(),
                    new StabilizerChoice(StabilizerType.BCCOpticalStabilizer, node));
                plugIns.Add(node);
            }

            node = PlugInNodeHelpers.FindPlugIn(ResourceStrings.Text14, VegasAPI.PlugInKind.Video);
            if (node != null)
            {
                AlertPresetHelpers.AddItem<StabilizerChoice>(cboPlugin,
                    StringHelper.NullIfEmpty(node.OFXPlugIn.Label) ?? (string)StringTable.NewBlueStabilizerLabel(),
                    new StabilizerChoice(StabilizerType.NewBlueFXStabilizer, node));
                plugIns.Add(node);
            }

            // Options are read after all combos are filled, because the selections below look up
            // entries in them.
            options = ExtensionMain.GetOptions<BatchStabilizationOptions>();
            chkApplyAsEventFx.Checked = options.ApplyAsEventFX;
            chkCreateSubclips.Checked = options.CreateSubclips;
            spnSubclipsPercent.Value = options.SubclipsPercent;
            chkReplaceAllTakes.Checked = options.SubclipReplaceAllTakes;
            // A saved true value still shows as unchecked when the CmosFixr plug-in is missing.
            chkCmosFixrApply.Checked = cmosFixrPlugIn != null && options.CmosFixrApply;
            chkCmosFixrEstimate.Checked = options.CmosFixrEstimate;
            chkDisableResample.Checked = options.DisableResample;
            chkDeinterlace.Checked = options.Deinterlace;
            chkAddToEnd.Checked = options.AddToEnd;

            // Runs only when a stabilizer was found. The handler is attached before SelectPlugin
            // so that the selection fills cboPreset; only then can SelectPreset find the saved
            // preset there, and swapping these steps would search an empty list. With no
            // stabilizer, the CmosFixr preset combo is also left unselected.
            if (cboPlugin.Properties.Items.Count > 0)
            {
                cboPlugin.SelectedIndexChanged += new EventHandler(cboPlugin_SelectedIndexChanged);
                SelectPlugin(cboPlugin, options.Plugin);
                SelectPreset(cboPreset, options.Preset);
                SelectPreset(cboCmosFixrPreset, options.CmosFixrPreset);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // Options are dropped and the icon's native handle is released with DestroyIcon.
                // Clearing icon makes a second call skip it.
                options = null;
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
            cancelled = true;
            // For the BCC stabilizer, each child of the main window is checked. A visible child
            // that contains a window of the stabilizer window class is searched for a button-class
            // child, which is clicked with BM_CLICK after its parent is brought to the foreground.
            // Other stabilizers close through the active window's hook chain.
            if (stabilizerType == StabilizerType.BCCOpticalStabilizer)
            {
                IntPtr parentHandle = IntPtr.Zero;
                IntPtr childHandle = IntPtr.Zero;
                IdentityChecker.EnumChildWindows(VegasState.Vegas.MainWindow.Handle, (handle, lParam) =>
                {
                    if (IdentityChecker.IsWindowVisible(handle) &&
                        NativeMethods.FindWindowEx(handle, IntPtr.Zero, (string)StringTable.StabilizerWindowClass(), null) != IntPtr.Zero)
                    {
                        parentHandle = handle;
                        childHandle = NativeMethods.FindWindowEx(handle, IntPtr.Zero, (string)StringTable.StabilizerButtonClass(), null);
                        // Returning false ends EnumChildWindows once a button is found. A matching
                        // window without a button lets the search continue.
                        return childHandle == IntPtr.Zero;
                    }
                    return true;
                }, IntPtr.Zero);

                // parentHandle may have been set by a window without a button, so only a found
                // button leads to the click. If no button is found, nothing is closed.
                if (childHandle != IntPtr.Zero)
                {
                    NativeMethods.SetForegroundWindow(parentHandle);
                    NativeMethods.SendMessage(childHandle, WindowMessage.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
                }
            }
            else
            {
                HookChain.FromHandle(NativeMethods.GetActiveWindow())?.Close();
            }
        }

        /// <summary>
        /// Lists the presets of the CmosFixr plug-in in the combo.
        /// </summary>
        private void LoadCmosFixrPresets(ComboBoxEdit combo)
        {
            AlertPresetHelpers.FillPresets(combo, cmosFixrPlugIn);
        }

        /// <summary>
        /// Selects the stabilizer of the type, or the first one listed when that type is not.
        /// </summary>
        private static void SelectPlugin(ComboBoxEdit combo, StabilizerType type)
        {
            // The loop has no break, so if two entries share a type, the last one wins. For
            // example, with types Vegas16, Vegas and Mercalli4, Mercalli4 gives index 2, while
            // Vegas360 stays at 0. The combo must not be empty, which the constructor ensures.
            combo.SelectedIndex = 0;
            for (int i = 0; i < combo.Properties.Items.Count; i++)
            {
                // The cast expects every item to be a NamedPair<string, StabilizerChoice>.
                if (((NamedPair<string, StabilizerChoice>)combo.Properties.Items[i]).Second.Stabilizer == type)
                {
                    combo.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        /// Selects the preset of the name, or the first one when it is not listed.
        /// </summary>
        private static void SelectPreset(ComboBoxEdit combo, string name)
        {
            // With items A and B, name B gives 1, name C or null gives 0, and an empty list gives
            // -1, which clears the selection.
            int index = name != null ? combo.Properties.Items.IndexOf(name) : -1;
            combo.SelectedIndex = index >= 0 ? index : (combo.Properties.Items.Count > 0 ? 0 : -1);
        }

        /// <summary>
        /// The chosen stabilizer's presets fill the preset combo.
        /// </summary>
        private void cboPlugin_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each selection change, including the ones SelectPlugin makes, refills cboPreset and
            // resets it to the first preset. The constructor then selects the saved preset.
            StabilizerChoice choice = ((NamedPair<string, StabilizerChoice>)cboPlugin.SelectedItem).Second;
            stabilizerType = choice.Stabilizer;
            selectedPlugIn = choice.Plugin;
            AlertPresetHelpers.FillPresets(cboPreset, selectedPlugIn);
            SelectPreset(cboPreset, null);
        }

        /// <summary>
        /// Pairs a combo entry's stabilizer type with the plug-in node it was found as.
        /// </summary>
        private class StabilizerChoice
        {
            public readonly StabilizerType Stabilizer;
            public readonly PlugInNode Plugin;

            public StabilizerChoice(StabilizerType stabilizer, PlugInNode plugin)
            {
                Stabilizer = stabilizer;
                Plugin = plugin;
            }
        }

        /// <summary>
        /// Holds one media with one video event. MediaName is computed once, when the pair is
        /// built.
        /// </summary>
        private class MediaEventPair
        {
            public readonly Media SourceMedia;
            public readonly VideoEvent SourceEvent;
            public readonly string MediaName;

            public MediaEventPair(Media media, VideoEvent videoEvent)
            {
                SourceMedia = media;
                SourceEvent = videoEvent;
                MediaName = MediaHelper.GetMediaName(media, true);
            }

            /// <summary>
            /// Resolves the media from the event through EventMarkerHelper.GetMedia.
            /// </summary>
            public MediaEventPair(VideoEvent videoEvent)
                : this(EventMarkerHelper.GetMedia(videoEvent), videoEvent)
            {
            }
        }
    }
}
