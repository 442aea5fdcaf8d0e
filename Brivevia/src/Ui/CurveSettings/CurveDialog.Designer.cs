using DevExpress.XtraEditors;

namespace Ui.CurveSettings
{
    partial class CurveDialog
    {
        private void InitializeComponent()
        {
            labelControl1 = new LabelControl { Location = new System.Drawing.Point(12, 15), AutoSize = true };
            timecodeEditor1 = new TimecodeEditor { Location = new System.Drawing.Point(120, 12), Width = 120 };
            timecodeEditor2 = new TimecodeEditor { Location = new System.Drawing.Point(250, 12), Width = 120 };
            labelControl2 = new LabelControl { Location = new System.Drawing.Point(12, 43), AutoSize = true };
            timecodeEditor3 = new TimecodeEditor { Location = new System.Drawing.Point(120, 40), Width = 120 };
            timecodeEditor4 = new TimecodeEditor { Location = new System.Drawing.Point(250, 40), Width = 120 };
            labelControl3 = new LabelControl { Location = new System.Drawing.Point(12, 71), AutoSize = true };
            timecodeEditor5 = new TimecodeEditor { Location = new System.Drawing.Point(120, 68), Width = 120 };
            timecodeEditor6 = new TimecodeEditor { Location = new System.Drawing.Point(250, 68), Width = 120 };
            labelControl4 = new LabelControl { Location = new System.Drawing.Point(12, 99), AutoSize = true };
            cboCurveType = new ComboBoxEdit { Location = new System.Drawing.Point(120, 96), Width = 250 };
            labelControl5 = new LabelControl { Location = new System.Drawing.Point(12, 127), AutoSize = true };
            cboSpeed = new ComboBoxEdit { Location = new System.Drawing.Point(120, 124), Width = 250 };
            labelControl6 = new LabelControl { Location = new System.Drawing.Point(12, 155), AutoSize = true };
            checkEdit1 = new CheckEdit { Location = new System.Drawing.Point(120, 152), Width = 250 };
            ClientSize = new System.Drawing.Size(384, 186);
            Controls.AddRange(new System.Windows.Forms.Control[] { labelControl1, timecodeEditor1, timecodeEditor2, labelControl2, timecodeEditor3, timecodeEditor4, labelControl3, timecodeEditor5, timecodeEditor6, labelControl4, cboCurveType, labelControl5, cboSpeed, labelControl6, checkEdit1 });
        }
    }
}
