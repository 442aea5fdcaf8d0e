using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AlertPresets;
using Brivevia.Commands;
using DevExpress.XtraEditors;
using ScriptPortal.Vegas;
using VegasHost;

namespace sg
{
    /// <summary>
    /// The custom multichannel mapping: one channel remapping per audio track; OK gives every event
    /// of each track the remapping chosen for it.
    /// </summary>
    internal sealed class MultichannelMappingDialog : XtraForm
    {
        private readonly List<AudioTrack> tracks;
        private readonly List<ComboBoxEdit> mappings = new List<ComboBoxEdit>();

        /// <summary>
        /// The command that opened the dialog; its menu text is the dialog's title.
        /// </summary>
        public DockCommand AddInCommand;

        public MultichannelMappingDialog(List<AudioTrack> tracks)
        {
            this.tracks = tracks;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 40 + 28 * tracks.Count);
            for (int i = 0; i < tracks.Count; i++)
            {
                LabelControl label = new LabelControl { Text = tracks[i].Name, Location = new Point(12, 15 + 28 * i), AutoSize = true };
                ComboBoxEdit mapping = new ComboBoxEdit { Location = new Point(160, 12 + 28 * i), Width = 188, DropDownStyle = ComboBoxStyle.DropDownList };
                // The track's first event tells its current mapping.
                AlertPresetHelpers.FillChannelRemapping(mapping, ((AudioEvent)tracks[i].Events[0]).Channels);
                Controls.Add(label);
                Controls.Add(mapping);
                mappings.Add(mapping);
            }
            SimpleButton ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(192, ClientSize.Height - 28) };
            SimpleButton cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(273, ClientSize.Height - 28) };
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// Shows the dialog over the host's window; OK writes the mappings to the tracks' events.
        /// </summary>
        internal void dyr()
        {
            if (AddInCommand != null) Text = AddInCommand.MenuItemName;
            if (ShowDialog(VegasState.Vegas.MainWindow) != DialogResult.OK) return;
            for (int i = 0; i < tracks.Count; i++)
                foreach (TrackEvent trackEvent in tracks[i].Events)
                    ((AudioEvent)trackEvent).Channels = (ChannelRemapping)mappings[i].EditValue;
        }
    }
}
