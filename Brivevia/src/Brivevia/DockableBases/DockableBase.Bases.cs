using System.ComponentModel;
using System.Drawing;
using ScriptPortal.MediaSoftware.Skins;
using Text;
using Brivevia.DockHosts;

namespace Brivevia.DockableBases
{
    internal partial class DockableBase
    {
        /// <summary>
        /// The size the panel had when its host took it in, before docking resized it; the host
        /// sizes its window from it.
        /// </summary>
        [Browsable(false)]
        public Size ControlSize
        {
            get { return _formSize.IsEmpty ? Size : _formSize; }
        }

        /// <summary>
        /// Set once the host has loaded the panel's settings.
        /// </summary>
        [Browsable(false)]
        public bool Loaded { get; private set; }

        /// <summary>
        /// Applies the panel's settings again. The base panel follows the host's skin colors.
        /// </summary>
        public virtual void AutoApply()
        {
            if (!TextHelpers.IsDefaultSkin(this))
                BackColor = Skins.Colors.ButtonFace;
        }

        /// <summary>
        /// Called when the host takes the panel in, before it fills the host.
        /// </summary>
        internal void Attach(DockHostControl host)
        {
            _formDockable = host;
            _formSize = Size;
        }

        internal void LoadSettings()
        {
            AutoApply();
            Loaded = true;
        }
    }
}
