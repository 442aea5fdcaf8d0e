using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Tools.Easing
{
    partial class EasingFX
    {
        private void InitializeComponent()
        {
            _label1 = new LabelControl { Location = new Point(8, 11), AutoSize = true };
            _inComboBox = new ComboBoxEdit { Location = new Point(90, 8), Width = 130 };
            _easeTimefComboBox = new ComboBoxEdit { Location = new Point(226, 8), Width = 110 };
            _groupControl1 = new GroupControl { Location = new Point(8, 36), Size = new Size(160, 84) };
            _checkEdit1 = new CheckEdit { Location = new Point(6, 18), Width = 148 };
            _checkEdit2 = new CheckEdit { Location = new Point(6, 38), Width = 148 };
            _checkEdit3 = new CheckEdit { Location = new Point(6, 58), Width = 148 };
            _groupControl1.Controls.AddRange(new Control[] { _checkEdit1, _checkEdit2, _checkEdit3 });
            _groupControl2 = new GroupControl { Location = new Point(176, 36), Size = new Size(160, 84) };
            _checkEdit4 = new CheckEdit { Location = new Point(6, 18), Width = 148 };
            _checkEdit5 = new CheckEdit { Location = new Point(6, 38), Width = 148 };
            _checkEdit6 = new CheckEdit { Location = new Point(6, 58), Width = 148 };
            _groupControl2.Controls.AddRange(new Control[] { _checkEdit4, _checkEdit5, _checkEdit6 });
            _groupControl3 = new GroupControl { Location = new Point(8, 126), Size = new Size(160, 44) };
            _checkEdit7 = new CheckEdit { Location = new Point(6, 18), Width = 148 };
            _groupControl3.Controls.Add(_checkEdit7);
            _groupControl4 = new GroupControl { Location = new Point(176, 126), Size = new Size(160, 104) };
            _checkEdit8 = new CheckEdit { Location = new Point(6, 18), Width = 148 };
            _checkEdit9 = new CheckEdit { Location = new Point(6, 38), Width = 148 };
            _checkEdit10 = new CheckEdit { Location = new Point(6, 58), Width = 148 };
            _checkEdit11 = new CheckEdit { Location = new Point(6, 78), Width = 148 };
            _groupControl4.Controls.AddRange(new Control[] { _checkEdit8, _checkEdit9, _checkEdit10, _checkEdit11 });
            _inComboBox.EditValueChanged += delegate { LimitByResolute(); };
            Controls.AddRange(new Control[] { _label1, _inComboBox, _easeTimefComboBox, _groupControl1, _groupControl2, _groupControl3, _groupControl4 });
            Name = "EasingFX";
            Size = new Size(344, 238);
        }
    }
}
