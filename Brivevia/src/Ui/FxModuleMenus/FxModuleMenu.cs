/*
 * Menu panel for one FX module kind. The constructor hides the status bar and toolbar, hooks up
 * images and link highlighting, subscribes OnMessage to one messenger message, stores the kind,
 * and then builds and updates the menu items. It also schedules the OnTimer task once for the
 * whole process.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using AlertPresets;
using App.Chat.Messaging;
using App.Extension;
using App.Images;
using du;
using FxModules;
using Text;
using VegasHost;
using Brivevia.Effects;
using Brivevia.SkinnedPanels;

namespace Ui.FxModuleMenus
{
    internal sealed partial class FxModuleMenu : SkinnedHostPanel
    {
        private ModuleContext moduleContext;
        private FXModuleKind moduleKind;
        /// <summary>
        /// Static, so every menu instance shares it and only the first menu constructed schedules
        /// the task.
        /// </summary>
        private static bool timerStarted;
        private IContainer components = null;
        private BarSubItem barSubItem;
        private BarButtonItem barButtonItem;
        private PanelControl panelControl;

        public FxModuleMenu(FXModuleKind kind)
        {
            InitializeComponent();
            ShowStatus = false;
            ShowToolbar = false;
            ribbonManager.Images = ImageIndex.Collection;
            ribbonManager.HighlightedLinkChanged += new HighlightedLinkChangedEventHandler(AlertPresetHelpers.OnHighlightedLinkChanged);
            barButtonItem.ImageIndex = ImageIndex.MenuButton;
            ExtensionMain.Messenger.Subscribe(new MessageHandler(OnMessage), new string[] { (string)StringTable.FxModuleMessage() });
            moduleKind = kind;
            BuildMenu();
            UpdateItems();
            AlertPresetHelpers.InitSubItem(barSubItem);
            if (!timerStarted)
            {
                timerStarted = true;
                // Random.Next(10, 21) returns a value from 10 to 20, so the delay is 10 to 20
                // minutes; for 15 it is 60000 * 15 = 900000 ms.
                VegasState.Schedule((string)StringTable.FxModuleTaskName(), new MethodInvoker(OnTimer), 60000 * TextHelpers.Random.Next(10, 21), true);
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
