using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

namespace Brivevia.GalleryDialogs
{
    partial class GalleryPickerForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            _galleryClient = new GalleryControlClient { Dock = DockStyle.Fill };
            _gallery = new GalleryControl { Dock = DockStyle.Fill };
            _galleryClient.Controls.Add(_gallery);
            _ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right, Width = 75 };
            _cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right, Width = 75 };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 31, Padding = new Padding(4) };
            buttons.Controls.AddRange(new Control[] { _ok, _cancel });
            Controls.Add(_galleryClient);
            Controls.Add(buttons);
            AcceptButton = _ok;
            CancelButton = _cancel;
            ClientSize = new Size(420, 320);
            Name = "GalleryPickerForm";
        }
    }
}
