/*
 * Base dockable panel with a DevExpress bar manager, four dock controls, a main bar, a status bar
 * and a popup menu, all built by InitializeComponent. The constructor then points the bar manager
 * at the shared image collection and routes its highlighted-link changes to the alert preset
 * helper.
 */
using System.ComponentModel;
using AlertPresets;
using App.Images;
using DevExpress.XtraBars;
using Brivevia.DockableBases;

namespace Brivevia.BarHosts
{
    [ToolboxItem(false)]
    internal partial class BarHostBase : DockableBase
    {
        protected BarDockControl DockTop;
        protected BarDockControl DockBottom;
        protected BarDockControl DockLeft;
        protected BarDockControl DockRight;
        protected BarManager ribbonManager;
        protected Bar MainBar;
        protected PopupMenu PopupMenu;
        private Bar _statusBar;
        private IContainer components;
        private LinksInfo _linksInfo;
        private BarButtonItem _barButtonItem1;
        private BarButtonItem _barButtonItem2;
        private BarButtonItem _barButtonItem3;
        private BarSubItem _barSubItem1;
        private BarCheckItem _barCheckItem1;
        private BarCheckItem _barCheckItem2;
        private string _layoutName;

        /// <summary>
        /// Both flags start true.
        /// </summary>
        protected bool ShowStatus = true;
        protected bool ShowToolbar = true;

        public BarHostBase()
        {
            InitializeComponent();

            // This must follow InitializeComponent, which creates ribbonManager. Image indexes
            // used by bar items resolve against this shared collection.
            ribbonManager.Images = ImageIndex.Collection;
            ribbonManager.HighlightedLinkChanged += new HighlightedLinkChangedEventHandler(AlertPresetHelpers.OnHighlightedLinkChanged);
        }

        protected override void Dispose(bool disposing)
        {
            // components can be null, so it is disposed only when present and only on an explicit
            // Dispose call.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
