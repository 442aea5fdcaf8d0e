using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brivevia.Helpers;
using Font = System.Drawing.Font;
using Timer = System.Windows.Forms.Timer;

namespace Timers
{
    partial class TimeoutForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer = new Timer(this.components);
            this.modeGroup = new DevExpress.XtraEditors.RadioGroup();
            this.messageLabel = new LabelControl();
            this.countdownLabel = new LabelControl();
            this.okButton = new SimpleButton();
            this.cancelButton = new SimpleButton();
            this.SuspendLayout();
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            this.messageLabel.SetBounds(12, 12, 300, 18);
            this.modeGroup.SetBounds(12, 36, 300, 150);
            foreach (ShutdownMode mode in System.Enum.GetValues(typeof(ShutdownMode)))
                this.modeGroup.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(System.Convert.ToDecimal(mode), global::Core.CoreLibrary.ToDisplayString(mode)));
            this.countdownLabel.SetBounds(12, 194, 300, 24);
            this.countdownLabel.Font = new Font(this.Font.FontFamily, 12f, FontStyle.Bold);
            this.okButton.SetBounds(144, 226, 80, 25);
            this.okButton.DialogResult = DialogResult.OK;
            this.cancelButton.SetBounds(232, 226, 80, 25);
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(324, 262);
            this.Controls.AddRange(new Control[] { this.messageLabel, this.modeGroup, this.countdownLabel, this.okButton, this.cancelButton });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.TimeoutForm_Load);
            this.ResumeLayout(false);
        }
    }
}
