using DevExpress.XtraEditors;

namespace Ui.MediaFxSettings
{
    partial class MediaFxDialog
    {
        private void InitializeComponent()
        {
            labelControl1 = new LabelControl { Location = new System.Drawing.Point(12, 15), AutoSize = true };
            cboPreset = new ComboBoxEdit { Location = new System.Drawing.Point(100, 12), Width = 240 };
            cboMode = new ComboBoxEdit { Location = new System.Drawing.Point(100, 40), Width = 240 };
            checkEdit1 = new CheckEdit { Location = new System.Drawing.Point(12, 70), Width = 328 };
            checkEdit2 = new CheckEdit { Location = new System.Drawing.Point(12, 94), Width = 328 };
            checkEdit3 = new CheckEdit { Location = new System.Drawing.Point(12, 118), Width = 328 };
            checkEdit4 = new CheckEdit { Location = new System.Drawing.Point(12, 142), Width = 328 };
            checkEdit5 = new CheckEdit { Location = new System.Drawing.Point(12, 166), Width = 328 };
            ClientSize = new System.Drawing.Size(352, 198);
            Controls.AddRange(new System.Windows.Forms.Control[] { labelControl1, cboPreset, cboMode, checkEdit1, checkEdit2, checkEdit3, checkEdit4, checkEdit5 });
        }
    }
}
