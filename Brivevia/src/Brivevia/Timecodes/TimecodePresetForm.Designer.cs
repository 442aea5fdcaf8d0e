using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

namespace Brivevia.Timecodes
{
  internal partial class TimecodePresetForm
  {
    private void InitializeComponent()
    {
      components = new Container();
      tTrackBar = new TrackBarControl();
      tLabel1 = new LabelControl();
      tLabel2 = new LabelControl();
      tLabel3 = new LabelControl();
      tLabel4 = new LabelControl();
      tLabel5 = new LabelControl();
      tLabel6 = new LabelControl();
      tLabel7 = new LabelControl();
      tLabel8 = new LabelControl();
      tLabel9 = new LabelControl();
      tLabel10 = new LabelControl();
      tLabel11 = new LabelControl();
      tLabel12 = new LabelControl();
      tValueSpinner = new SpinEdit();
      tSpeedSpinner = new SpinEdit();
      tTimecodeEditor = new TimecodeEditor();
      tCheckEdit1 = new CheckEdit();
      tCheckEdit2 = new CheckEdit();
      tBarManager = new BarManager(components);
      tBarDockTop = new BarDockControl();
      tBarDockBottom = new BarDockControl();
      tBarDockLeft = new BarDockControl();
      tBarDockRight = new BarDockControl();
      tCommonRatesMenu = new PopupMenu(components);
      SuspendLayout();

      // One row per setting: a label at the left, its editor beside it and a unit label after.
      tLabel1.Location = new Point(12, 15);
      tLabel1.AutoSize = true;
      tTimecodeEditor.Location = new Point(130, 12);
      tTimecodeEditor.Size = new Size(182, 20);
      tLabel2.Location = new Point(12, 43);
      tLabel2.AutoSize = true;
      tTrackBar.Location = new Point(130, 40);
      tTrackBar.Size = new Size(182, 20);
      tLabel3.Location = new Point(12, 91);
      tLabel3.AutoSize = true;
      tValueSpinner.Location = new Point(130, 88);
      tValueSpinner.Size = new Size(120, 20);
      tLabel4.Location = new Point(256, 91);
      tLabel4.AutoSize = true;
      tLabel5.Location = new Point(12, 119);
      tLabel5.AutoSize = true;
      tSpeedSpinner.Location = new Point(130, 116);
      tSpeedSpinner.Size = new Size(120, 20);
      tLabel6.Location = new Point(256, 119);
      tLabel6.AutoSize = true;
      tCheckEdit1.Location = new Point(12, 144);
      tCheckEdit1.Size = new Size(300, 20);
      tCheckEdit2.Location = new Point(12, 172);
      tCheckEdit2.Size = new Size(300, 20);
      tLabel7.Location = new Point(12, 203);
      tLabel7.AutoSize = true;
      tLabel8.Location = new Point(130, 203);
      tLabel8.AutoSize = true;
      tLabel9.Location = new Point(12, 231);
      tLabel9.AutoSize = true;
      tLabel10.Location = new Point(130, 231);
      tLabel10.AutoSize = true;
      tLabel11.Location = new Point(12, 259);
      tLabel11.AutoSize = true;
      tLabel12.Location = new Point(130, 259);
      tLabel12.AutoSize = true;

      // The common rates menu opens from the speed spinner.
      tBarManager.Form = this;
      tCommonRatesMenu.Manager = tBarManager;
      tSpeedSpinner.ContextMenuStrip = tCommonRatesMenu;
      tBarDockTop.Dock = DockStyle.Top;
      tBarDockBottom.Dock = DockStyle.Bottom;
      tBarDockLeft.Dock = DockStyle.Left;
      tBarDockRight.Dock = DockStyle.Right;

      ClientSize = new Size(324, 296);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      StartPosition = FormStartPosition.CenterParent;
      Controls.Add(tLabel1);
      Controls.Add(tTimecodeEditor);
      Controls.Add(tLabel2);
      Controls.Add(tTrackBar);
      Controls.Add(tLabel3);
      Controls.Add(tValueSpinner);
      Controls.Add(tLabel4);
      Controls.Add(tLabel5);
      Controls.Add(tSpeedSpinner);
      Controls.Add(tLabel6);
      Controls.Add(tCheckEdit1);
      Controls.Add(tCheckEdit2);
      Controls.Add(tLabel7);
      Controls.Add(tLabel8);
      Controls.Add(tLabel9);
      Controls.Add(tLabel10);
      Controls.Add(tLabel11);
      Controls.Add(tLabel12);
      Controls.Add(tBarDockTop);
      Controls.Add(tBarDockBottom);
      Controls.Add(tBarDockLeft);
      Controls.Add(tBarDockRight);
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
