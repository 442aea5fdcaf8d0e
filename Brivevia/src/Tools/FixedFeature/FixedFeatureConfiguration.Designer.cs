using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Tools.FixedFeature
{
    partial class FixedFeatureConfiguration
    {
        private void InitializeComponent()
        {
            _label1 = new LabelControl { Location = new Point(8, 11), AutoSize = true };
            _comboBoxEdit1 = new ComboBoxEdit { Location = new Point(90, 8), Width = 200 };
            _label2 = new LabelControl { Location = new Point(8, 37), AutoSize = true };
            _comboBoxEdit2 = new ComboBoxEdit { Location = new Point(90, 34), Width = 200 };
            _comboBoxEdit1.EditValueChanged += new System.EventHandler(_currentVegasTimeValue_EditValueChanged);
            _comboBoxEdit2.EditValueChanged += new System.EventHandler(_currentVegasTimeValue_EditValueChanged);
            Controls.AddRange(new Control[] { _label1, _comboBoxEdit1, _label2, _comboBoxEdit2 });
            Name = "FixedFeatureConfiguration";
            Size = new Size(300, 62);
        }
    }
}
