using DevExpress.XtraEditors;
using TrackBarPanels;

namespace Ui.RulerSettings
{
    partial class RulerDialog
    {
        private void InitializeComponent()
        {
            labelControl1 = new LabelControl { Location = new System.Drawing.Point(12, 12), AutoSize = true };
            timecodeEditor1 = new TimecodeEditor { Location = new System.Drawing.Point(120, 12), Width = 120 };
            labelControl2 = new LabelControl { Location = new System.Drawing.Point(12, 40), AutoSize = true };
            timecodeEditor2 = new TimecodeEditor { Location = new System.Drawing.Point(120, 40), Width = 120 };
            labelControl3 = new LabelControl { Location = new System.Drawing.Point(12, 68), AutoSize = true };
            trackBarPanel1 = new TrackBarPanel { Location = new System.Drawing.Point(12, 96), Width = 228 };
            trackBarPanel2 = new TrackBarPanel { Location = new System.Drawing.Point(12, 124), Width = 228 };
            trackBarPanel3 = new TrackBarPanel { Location = new System.Drawing.Point(12, 152), Width = 228 };
            trackBarPanel4 = new TrackBarPanel { Location = new System.Drawing.Point(12, 180), Width = 228 };
            labelControl4 = new LabelControl { Location = new System.Drawing.Point(12, 210), AutoSize = true };
            labelControl5 = new LabelControl { Location = new System.Drawing.Point(12, 230), AutoSize = true };
            labelControl6 = new LabelControl { Location = new System.Drawing.Point(12, 250), AutoSize = true };
            checkEdit1 = new CheckEdit { Location = new System.Drawing.Point(260, 32), Width = 200 };
            checkEdit2 = new CheckEdit { Location = new System.Drawing.Point(260, 52), Width = 200 };
            checkEdit3 = new CheckEdit { Location = new System.Drawing.Point(260, 72), Width = 200 };
            checkEdit4 = new CheckEdit { Location = new System.Drawing.Point(260, 92), Width = 200 };
            checkEdit5 = new CheckEdit { Location = new System.Drawing.Point(260, 112), Width = 200 };
            checkEdit6 = new CheckEdit { Location = new System.Drawing.Point(260, 132), Width = 200 };
            checkEdit7 = new CheckEdit { Location = new System.Drawing.Point(260, 152), Width = 200 };
            checkEdit8 = new CheckEdit { Location = new System.Drawing.Point(260, 172), Width = 200 };
            checkEdit9 = new CheckEdit { Location = new System.Drawing.Point(260, 192), Width = 200 };
            checkEdit10 = new CheckEdit { Location = new System.Drawing.Point(260, 212), Width = 200 };
            checkEdit11 = new CheckEdit { Location = new System.Drawing.Point(260, 232), Width = 200 };
            ClientSize = new System.Drawing.Size(480, 275);
            Controls.AddRange(new System.Windows.Forms.Control[] { labelControl1, timecodeEditor1, labelControl2, timecodeEditor2, labelControl3, trackBarPanel1, trackBarPanel2, trackBarPanel3, trackBarPanel4, labelControl4, labelControl5, labelControl6, checkEdit1, checkEdit2, checkEdit3, checkEdit4, checkEdit5, checkEdit6, checkEdit7, checkEdit8, checkEdit9, checkEdit10, checkEdit11 });
        }
    }
}
