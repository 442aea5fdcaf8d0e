using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Tools.Blur
{
    partial class MasterVideoOutputBlurFX
    {
        private void InitializeComponent()
        {
            _components = new System.ComponentModel.Container();
            _groupControl1 = new GroupControl { Location = new Point(8, 8), Size = new Size(328, 48) };
            _label2 = new LabelControl { Location = new Point(6, 22), AutoSize = true };
            _buttonEdit1 = new ButtonEdit { Location = new Point(90, 18), Width = 230, ReadOnly = true };
            _buttonEdit1.ButtonClick += delegate { using (var picker = new Brivevia.GalleryDialogs.GalleryPickerForm(_selectedInformation)) picker.ShowDialog(this); };
            _groupControl1.Controls.AddRange(new Control[] { _label2, _buttonEdit1 });
            _groupControl2 = new GroupControl { Location = new Point(8, 62), Size = new Size(328, 130) };
            _blurMatte = new CheckEdit { Location = new Point(6, 18), Width = 150 };
            _continuousRendering = new CheckEdit { Location = new Point(166, 18), Width = 150 };
            _checkEdit1 = new CheckEdit { Location = new Point(6, 40), Width = 150 };
            _checkEdit2 = new CheckEdit { Location = new Point(166, 40), Width = 150 };
            _secondaryColor = new ColorEdit { Location = new Point(6, 64), Width = 150 };
            _videoTrackBarControl1 = new ZoomTrackBarControl { Location = new Point(6, 88), Width = 310, Minimum = 0, Maximum = 10 };
            _groupControl2.Controls.AddRange(new Control[] { _blurMatte, _continuousRendering, _checkEdit1, _checkEdit2, _secondaryColor, _videoTrackBarControl1 });
            _groupControl3 = new GroupControl { Location = new Point(8, 198), Size = new Size(328, 88) };
            _label1 = new LabelControl { Location = new Point(6, 22), AutoSize = true };
            _videoPreviewZoom = new TimecodeEditor { Location = new Point(90, 18), Width = 120 };
            _simpleButton1 = new SimpleButton { Location = new Point(220, 17), Width = 100 };
            _requireRender = new CheckEdit { Location = new Point(6, 46), Width = 150 };
            _loopVegas = new CheckEdit { Location = new Point(166, 46), Width = 150 };
            _groupControl3.Controls.AddRange(new Control[] { _label1, _videoPreviewZoom, _simpleButton1, _requireRender, _loopVegas });
            _groupControl4 = new GroupControl { Location = new Point(8, 292), Size = new Size(328, 124) };
            _label3 = new LabelControl { Location = new Point(6, 22), AutoSize = true };
            _buttonEdit2 = new ButtonEdit { Location = new Point(90, 18), Width = 230 };
            _label4 = new LabelControl { Location = new Point(6, 48), AutoSize = true };
            _buttonEdit3 = new ButtonEdit { Location = new Point(90, 44), Width = 230 };
            _label5 = new LabelControl { Location = new Point(6, 74), AutoSize = true };
            _buttonEdit4 = new ButtonEdit { Location = new Point(90, 70), Width = 230 };
            _label6 = new LabelControl { Location = new Point(6, 100), AutoSize = true };
            _buttonEdit5 = new ButtonEdit { Location = new Point(90, 96), Width = 230 };
            _groupControl4.Controls.AddRange(new Control[] { _label3, _buttonEdit2, _label4, _buttonEdit3, _label5, _buttonEdit4, _label6, _buttonEdit5 });
            _groupControl5 = new GroupControl { Location = new Point(8, 422), Size = new Size(328, 64) };
            _checkEdit3 = new CheckEdit { Location = new Point(6, 18), Width = 150 };
            _checkEdit4 = new CheckEdit { Location = new Point(166, 18), Width = 150 };
            _checkEdit5 = new CheckEdit { Location = new Point(6, 40), Width = 150 };
            _checkEdit6 = new CheckEdit { Location = new Point(166, 40), Width = 150 };
            _groupControl5.Controls.AddRange(new Control[] { _checkEdit3, _checkEdit4, _checkEdit5, _checkEdit6 });
            Controls.AddRange(new Control[] { _groupControl1, _groupControl2, _groupControl3, _groupControl4, _groupControl5 });
            Name = "MasterVideoOutputBlurFX";
            Size = new Size(344, 494);
        }
    }
}
