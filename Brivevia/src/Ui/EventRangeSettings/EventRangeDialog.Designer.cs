using DevExpress.XtraEditors;

namespace Ui.EventRangeSettings
{
    partial class EventRangeDialog
    {
        private void InitializeComponent()
        {
            groupControl1 = new GroupControl { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(260, 130) };
            tcRange = new TimecodeEditor { Location = new System.Drawing.Point(10, 20), Width = 120 };
            checkEdit1 = new CheckEdit { Location = new System.Drawing.Point(10, 48), Width = 240 };
            checkEdit2 = new CheckEdit { Location = new System.Drawing.Point(10, 74), Width = 240 };
            checkEdit3 = new CheckEdit { Location = new System.Drawing.Point(10, 100), Width = 240 };
            groupControl1.Controls.AddRange(new System.Windows.Forms.Control[] { tcRange, checkEdit1, checkEdit2, checkEdit3 });
            groupControl2 = new GroupControl { Location = new System.Drawing.Point(12, 150), Size = new System.Drawing.Size(260, 130) };
            checkEdit4 = new CheckEdit { Location = new System.Drawing.Point(10, 22), Width = 240 };
            checkEdit5 = new CheckEdit { Location = new System.Drawing.Point(10, 48), Width = 240 };
            checkEdit6 = new CheckEdit { Location = new System.Drawing.Point(10, 74), Width = 240 };
            checkEdit7 = new CheckEdit { Location = new System.Drawing.Point(10, 100), Width = 240 };
            groupControl2.Controls.AddRange(new System.Windows.Forms.Control[] { checkEdit4, checkEdit5, checkEdit6, checkEdit7 });
            ClientSize = new System.Drawing.Size(284, 292);
            Controls.AddRange(new System.Windows.Forms.Control[] { groupControl1, groupControl2 });
        }
    }
}
