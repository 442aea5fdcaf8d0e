using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Tools.Movement
{
    partial class MovementFX
    {
        private void InitializeComponent()
        {
            _comboBoxEdit1 = new ComboBoxEdit { Location = new Point(8, 8), Width = 160 };
            _durationEditor = new TimecodeEditor { Location = new Point(176, 8), Width = 120 };
            _groupControl1 = new GroupControl { Location = new Point(8, 36), Size = new Size(160, 104) };
            _checkEdit1 = new CheckEdit { Location = new Point(6, 18), Width = 148 };
            _checkEdit2 = new CheckEdit { Location = new Point(6, 38), Width = 148 };
            _checkEdit3 = new CheckEdit { Location = new Point(6, 58), Width = 148 };
            _checkEdit4 = new CheckEdit { Location = new Point(6, 78), Width = 148 };
            _groupControl1.Controls.AddRange(new Control[] { _checkEdit1, _checkEdit2, _checkEdit3, _checkEdit4 });
            _groupControl2 = new GroupControl { Location = new Point(176, 36), Size = new Size(160, 84) };
            _checkEdit5 = new CheckEdit { Location = new Point(6, 18), Width = 148 };
            _checkEdit6 = new CheckEdit { Location = new Point(6, 38), Width = 148 };
            _checkEdit7 = new CheckEdit { Location = new Point(6, 58), Width = 148 };
            _groupControl2.Controls.AddRange(new Control[] { _checkEdit5, _checkEdit6, _checkEdit7 });
            _groupControl3 = new GroupControl { Location = new Point(176, 126), Size = new Size(160, 84) };
            _checkEdit8 = new CheckEdit { Location = new Point(6, 18), Width = 148 };
            _checkEdit9 = new CheckEdit { Location = new Point(6, 38), Width = 148 };
            _checkEdit10 = new CheckEdit { Location = new Point(6, 58), Width = 148 };
            _groupControl3.Controls.AddRange(new Control[] { _checkEdit8, _checkEdit9, _checkEdit10 });
            _hyperLink = new HyperLinkEdit { Location = new Point(8, 150), Width = 160 };
            Controls.AddRange(new Control[] { _comboBoxEdit1, _durationEditor, _groupControl1, _groupControl2, _groupControl3, _hyperLink });
            Name = "MovementFX";
            Size = new Size(344, 218);
        }
    }
}
