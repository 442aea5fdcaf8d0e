/*
 * Base user control for forms hosted in dock panels. It starts with an empty form size, font
 * scaling, AutoApplySetting false and AutoApplyActivateSetting true. It takes the skin's button
 * colour when the skin is not the default.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ScriptPortal.MediaSoftware.Skins;
using Text;
using Brivevia.DockHosts;

namespace Brivevia.DockableBases
{
    [ToolboxItem(false)]
    internal partial class DockableBase : UserControl
    {
        private Size _formSize;
        private DockHostControl _formDockable;
        private string _formTextSuffix;
        private bool _intercept;
        private string _formTitle;
        private IContainer components;

        protected DockableBase()
        {
            InitializeComponent();

            _formSize = Size.Empty;
            AutoScaleMode = AutoScaleMode.Font;
            AutoApplyActivateSetting = true;

            if (!TextHelpers.IsDefaultSkin(this))
                BackColor = Skins.Colors.ButtonFace;
        }

        /// <summary>
        /// Browsable(false) keeps these properties out of the designer's property grid.
        /// </summary>
        [Browsable(false)]
        public bool AutoApplySetting { get; set; }

        [Browsable(false)]
        public bool AutoApplyActivateSetting { get; set; }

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
