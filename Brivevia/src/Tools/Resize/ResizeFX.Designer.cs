using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Tools.Resize
{
    partial class ResizeFX
    {
        private void InitializeComponent()
        {
            _groupControl1 = new GroupControl { Location = new Point(8, 8), Size = new Size(160, 84) };
            _checkEdit1 = new CheckEdit { Location = new Point(6, 18), Width = 148 };
            _checkEdit2 = new CheckEdit { Location = new Point(6, 38), Width = 148 };
            _checkEdit3 = new CheckEdit { Location = new Point(6, 58), Width = 148 };
            _groupControl1.Controls.AddRange(new Control[] { _checkEdit1, _checkEdit2, _checkEdit3 });
            _groupControl2 = new GroupControl { Location = new Point(176, 8), Size = new Size(160, 84) };
            _checkEdit4 = new CheckEdit { Location = new Point(6, 18), Width = 148 };
            _checkEdit5 = new CheckEdit { Location = new Point(6, 38), Width = 148 };
            _checkEdit6 = new CheckEdit { Location = new Point(6, 58), Width = 148 };
            _groupControl2.Controls.AddRange(new Control[] { _checkEdit4, _checkEdit5, _checkEdit6 });
            _groupControl3 = new GroupControl { Location = new Point(8, 98), Size = new Size(328, 176) };
            _label1 = new LabelControl { Location = new Point(6, 22), AutoSize = true };
            _spinEdit1 = new SpinEdit { Location = new Point(90, 18), Width = 70 };
            _slideDirectionComboBoxEdit = new ComboBoxEdit { Location = new Point(166, 18), Width = 100 };
            _label2 = new LabelControl { Location = new Point(6, 48), AutoSize = true };
            _spinEdit2 = new SpinEdit { Location = new Point(90, 44), Width = 70 };
            _vertSlideComboBoxEdit = new ComboBoxEdit { Location = new Point(166, 44), Width = 100 };
            _label3 = new LabelControl { Location = new Point(6, 74), AutoSize = true };
            _spinEdit3 = new SpinEdit { Location = new Point(90, 70), Width = 70 };
            _zoomOutinComboBoxEdit = new ComboBoxEdit { Location = new Point(166, 70), Width = 100 };
            _spinEdit4 = new SpinEdit { Location = new Point(90, 96), Width = 70 };
            _zoomComboBoxEdit = new ComboBoxEdit { Location = new Point(166, 96), Width = 100 };
            _spinEdit5 = new SpinEdit { Location = new Point(90, 122), Width = 70 };
            _rotationComboBoxEdit = new ComboBoxEdit { Location = new Point(166, 122), Width = 100 };
            _spinEdit6 = new SpinEdit { Location = new Point(90, 148), Width = 70 };
            _spinEdit7 = new SpinEdit { Location = new Point(166, 148), Width = 70 };
            _groupControl3.Controls.AddRange(new Control[] { _label1, _spinEdit1, _slideDirectionComboBoxEdit, _label2, _spinEdit2, _vertSlideComboBoxEdit, _label3, _spinEdit3, _zoomOutinComboBoxEdit, _spinEdit4, _zoomComboBoxEdit, _spinEdit5, _rotationComboBoxEdit, _spinEdit6, _spinEdit7 });
            _checkEdit7 = new CheckEdit { Location = new Point(8, 280), Width = 160 };
            _checkEdit8 = new CheckEdit { Location = new Point(8, 300), Width = 160 };
            _checkEdit9 = new CheckEdit { Location = new Point(8, 320), Width = 160 };
            _checkEdit10 = new CheckEdit { Location = new Point(8, 340), Width = 160 };
            _spinEdit8 = new SpinEdit { Location = new Point(176, 340), Width = 70 };
            _checkEdit11 = new CheckEdit { Location = new Point(8, 366), Width = 160 };
            _spinEdit9 = new SpinEdit { Location = new Point(176, 366), Width = 70 };
            _checkEdit12 = new CheckEdit { Location = new Point(8, 392), Width = 160 };
            _spinEdit10 = new SpinEdit { Location = new Point(176, 392), Width = 70 };
            _checkEdit13 = new CheckEdit { Location = new Point(8, 418), Width = 160 };
            _groupControl4 = new GroupControl { Location = new Point(8, 444), Size = new Size(328, 74) };
            _label4 = new LabelControl { Location = new Point(6, 22), AutoSize = true };
            _spinEdit11 = new SpinEdit { Location = new Point(90, 18), Width = 70 };
            _label5 = new LabelControl { Location = new Point(6, 48), AutoSize = true };
            _spinEdit12 = new SpinEdit { Location = new Point(90, 44), Width = 70 };
            _groupControl4.Controls.AddRange(new Control[] { _label4, _spinEdit11, _label5, _spinEdit12 });
            _checkEdit10.CheckedChanged += delegate { UpdateControls(); };
            _checkEdit11.CheckedChanged += delegate { UpdateControls(); };
            _checkEdit12.CheckedChanged += delegate { UpdateControls(); };
            Controls.AddRange(new Control[] { _groupControl1, _groupControl2, _groupControl3, _checkEdit7, _checkEdit8, _checkEdit9, _checkEdit10, _spinEdit8, _checkEdit11, _spinEdit9, _checkEdit12, _spinEdit10, _checkEdit13, _groupControl4 });
            Name = "ResizeFX";
            Size = new Size(344, 526);
        }
    }
}
