using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brivevia.MotionTrackCombo
{
  internal partial class MotionTrackComboForm
  {
    private void InitializeComponent()
    {
      trackLabel0 = new LabelControl { Location = new System.Drawing.Point(12, 15), AutoSize = true };
      variableTrackName0 = new ComboBoxEdit { Location = new System.Drawing.Point(100, 12), Width = 160 };
      trackLabel1 = new LabelControl { Location = new System.Drawing.Point(12, 43), AutoSize = true };
      variableTrackName1 = new ComboBoxEdit { Location = new System.Drawing.Point(100, 40), Width = 160 };
      trackLabel2 = new LabelControl { Location = new System.Drawing.Point(12, 71), AutoSize = true };
      variableTrackName2 = new ComboBoxEdit { Location = new System.Drawing.Point(100, 68), Width = 160 };
      trackLabel3 = new LabelControl { Location = new System.Drawing.Point(12, 99), AutoSize = true };
      variableTrackName3 = new ComboBoxEdit { Location = new System.Drawing.Point(100, 96), Width = 160 };
      okButton = new SimpleButton { Location = new System.Drawing.Point(100, 130), Size = new System.Drawing.Size(75, 25), DialogResult = DialogResult.OK };
      cancelButton = new SimpleButton { Location = new System.Drawing.Point(185, 130), Size = new System.Drawing.Size(75, 25), DialogResult = DialogResult.Cancel };
      AcceptButton = okButton;
      CancelButton = cancelButton;
      ClientSize = new System.Drawing.Size(272, 167);
      Controls.AddRange(new Control[] { trackLabel0, variableTrackName0, trackLabel1, variableTrackName1, trackLabel2, variableTrackName2, trackLabel3, variableTrackName3, okButton, cancelButton });
    }
  }
}
