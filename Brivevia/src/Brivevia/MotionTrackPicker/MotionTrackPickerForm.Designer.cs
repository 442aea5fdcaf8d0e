using DevExpress.XtraEditors;

namespace Brivevia.MotionTrackPicker
{
  internal sealed partial class MotionTrackPickerForm
  {
    private void InitializeComponent()
    {
      variableTrackName = new LabelControl { Location = new System.Drawing.Point(10, 10), AutoSize = true };
      ClientSize = new System.Drawing.Size(260, 40);
      Controls.Add(variableTrackName);
    }
  }
}
