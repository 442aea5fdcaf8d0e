// Stand-in for DevExpress WinForms (DevExpress.XtraWaitForm.DemoWaitForm): a small borderless
// window with a caption, a description and a running progress bar; AboveParent keeps it over the
// window that was active when it opened.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm
{
    public enum ShowFormOnTopMode { Default, AboveParent, AboveAll, ObsoleteAboveParent }

    public partial class DemoWaitForm : Form
    {
        private readonly Label caption = new Label { Text = "Please Wait", Location = new Point(12, 10), AutoSize = true, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        private readonly Label description = new Label { Text = "Loading ...", Location = new Point(12, 30), AutoSize = true };
        private readonly ProgressBar progress = new ProgressBar { Style = ProgressBarStyle.Marquee, Location = new Point(12, 52), Size = new Size(222, 14) };

        public DemoWaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(246, 78);
            Controls.Add(caption);
            Controls.Add(description);
            Controls.Add(progress);
        }

        public ShowFormOnTopMode ShowOnTopMode { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            if (ShowOnTopMode == ShowFormOnTopMode.AboveAll) TopMost = true;
            else if (ShowOnTopMode == ShowFormOnTopMode.AboveParent && Owner == null && Form.ActiveForm != this) Owner = Form.ActiveForm;
            base.OnLoad(e);
        }
    }
}
