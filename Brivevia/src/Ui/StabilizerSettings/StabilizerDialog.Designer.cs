using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Ui.StabilizerSettings
{
    partial class StabilizerDialog
    {
        private void InitializeComponent()
        {
            groupControl1 = new GroupControl { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(340, 110) };
            labelControl3 = new LabelControl { Location = new System.Drawing.Point(10, 25), AutoSize = true };
            cboPlugin = new ComboBoxEdit { Location = new System.Drawing.Point(100, 22), Width = 230 };
            labelControl1 = new LabelControl { Location = new System.Drawing.Point(10, 53), AutoSize = true };
            cboPreset = new ComboBoxEdit { Location = new System.Drawing.Point(100, 50), Width = 230 };
            chkApplyAsEventFx = new CheckEdit { Location = new System.Drawing.Point(10, 80), Width = 320 };
            groupControl1.Controls.AddRange(new Control[] { labelControl3, cboPlugin, labelControl1, cboPreset, chkApplyAsEventFx });
            groupControl2 = new GroupControl { Location = new System.Drawing.Point(12, 130), Size = new System.Drawing.Size(340, 100) };
            chkCreateSubclips = new CheckEdit { Location = new System.Drawing.Point(10, 22), Width = 320 };
            labelControl2 = new LabelControl { Location = new System.Drawing.Point(10, 49), AutoSize = true };
            spnSubclipsPercent = new SpinEdit { Location = new System.Drawing.Point(100, 46), Width = 80 };
            chkReplaceAllTakes = new CheckEdit { Location = new System.Drawing.Point(10, 72), Width = 320 };
            groupControl2.Controls.AddRange(new Control[] { chkCreateSubclips, labelControl2, spnSubclipsPercent, chkReplaceAllTakes });
            groupControl3 = new GroupControl { Location = new System.Drawing.Point(12, 238), Size = new System.Drawing.Size(340, 100) };
            chkCmosFixrApply = new CheckEdit { Location = new System.Drawing.Point(10, 22), Width = 320 };
            labelControl4 = new LabelControl { Location = new System.Drawing.Point(10, 49), AutoSize = true };
            cboCmosFixrPreset = new ComboBoxEdit { Location = new System.Drawing.Point(100, 46), Width = 230 };
            chkCmosFixrEstimate = new CheckEdit { Location = new System.Drawing.Point(10, 72), Width = 320 };
            groupControl3.Controls.AddRange(new Control[] { chkCmosFixrApply, labelControl4, cboCmosFixrPreset, chkCmosFixrEstimate });
            groupControl4 = new GroupControl { Location = new System.Drawing.Point(12, 346), Size = new System.Drawing.Size(340, 100) };
            chkDisableResample = new CheckEdit { Location = new System.Drawing.Point(10, 22), Width = 320 };
            chkDeinterlace = new CheckEdit { Location = new System.Drawing.Point(10, 46), Width = 320 };
            chkAddToEnd = new CheckEdit { Location = new System.Drawing.Point(10, 70), Width = 320 };
            groupControl4.Controls.AddRange(new Control[] { chkDisableResample, chkDeinterlace, chkAddToEnd });
            ClientSize = new System.Drawing.Size(364, 458);
            Controls.AddRange(new Control[] { groupControl1, groupControl2, groupControl3, groupControl4 });
        }
    }
}
