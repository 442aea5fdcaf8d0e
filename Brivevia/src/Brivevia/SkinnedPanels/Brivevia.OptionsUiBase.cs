/*
 * Bar-host panel with a scrollable area. When the host skin is not the default, it takes the
 * skin's button colour and a DevExpress skin name chosen from the host theme.
 */
using System.ComponentModel;
using System.Windows.Forms;
using App.Media.Quality;
using DevExpress.XtraEditors;
using du;
using ScriptPortal.MediaSoftware.Skins;
using Text;
using Brivevia.BarHosts;
using VegasHost;
using Versioning;

namespace Brivevia.SkinnedPanels
{
    [ToolboxItem(false)]
    internal partial class SkinnedHostPanel : BarHostBase
    {
        private IContainer components;
        protected XtraScrollableControl ScrollPanel;

        public SkinnedHostPanel()
        {
            InitializeComponent();

            if (!TextHelpers.IsDefaultSkin(this))
            {
                ((Control)ScrollPanel).BackColor = Skins.Colors.ButtonFace;

                // From assembly major version 15, the skin follows VegasState.GetTheme:
                // ModerateDark and Dark map to their skins and any other theme to the default
                // skin. Earlier versions always use the dark skin.
                if (VersionInfo.AssemblyVersion.Major >= 15)
                    switch (VegasState.GetTheme())
                    {
                        case MediaQuality.ModerateDark:
                            ScrollPanel.LookAndFeel.SkinName = StringTable.ModerateDarkSkin();
                            break;
                        case MediaQuality.Dark:
                            ScrollPanel.LookAndFeel.SkinName = StringTable.DarkSkin();
                            break;
                        default:
                            ScrollPanel.LookAndFeel.SkinName = StringTable.DefaultSkin();
                            break;
                    }
                else
                    ScrollPanel.LookAndFeel.SkinName = StringTable.DarkSkin();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes this panel's container before the base class disposes its own.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
