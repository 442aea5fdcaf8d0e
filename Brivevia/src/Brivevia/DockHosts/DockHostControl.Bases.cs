using System.ComponentModel;
using System.Windows.Forms;
using App.Chat.Messaging;
using App.Extension;
using Core;
using ScriptPortal.MediaSoftware.Skins;
using ado;
using Brivevia.DockableBases;

namespace Brivevia.DockHosts
{
    internal partial class DockHostControl
    {
        /// <summary>
        /// The panel this window shows, or null before LoadContent.
        /// </summary>
        [Browsable(false)]
        public DockableBase HostedControl
        {
            get { return _pluginForm; }
        }

        /// <summary>
        /// Creates the panel of type T from the parameters (its constructor's arguments) and fills
        /// the window with it.
        /// </summary>
        protected void LoadContent<T>(object[] parameters) where T : DockableBase
        {
            _pluginForm = (T)CoreLibrary.CreateInstance(typeof(T), parameters);
            _pluginForm.Attach(this);
            _pluginForm.Dock = DockStyle.Fill;
            Controls.Add(_pluginForm);
        }

        /// <summary>
        /// Loads the panel's settings; called once the host has loaded this window.
        /// </summary>
        public void LoadSettings()
        {
            if (_pluginForm != null)
                _pluginForm.LoadSettings();
        }

        /// <summary>
        /// Re-colors the window and its panel from the host's skin when a theme message arrives.
        /// </summary>
        private bool SetColorTheme(string channelName, string message, object attachment)
        {
            BackColor = Skins.Colors.ButtonFace;
            if (_pluginForm != null)
                _pluginForm.AutoApply();
            return true;
        }

        /// <summary>
        /// Closing passes args, closed passes none. Once the user has closed the window (the app is
        /// not shutting down), it stops following theme messages.
        /// </summary>
        private void OnDone(bool appClosing, CancelEventArgs args = null)
        {
            if (args == null && !appClosing)
                ExtensionMain.Messenger.Unsubscribe(new MessageHandler(SetColorTheme), new string[] { StringHelper.FromBytes(new byte[] { 71, 108, 111, 98, 97, 108 }) });
        }
    }
}
