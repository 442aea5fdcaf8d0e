// Stand-in for DevExpress WinForms controls (DevExpress.XtraBars.Alerter): called members only. An
// alert is a small borderless form at the bottom right of the owner's screen.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormShowingEffect
    {
        FadeIn
    }

    public enum AlertFormDisplaySpeed
    {
        Slow,
        Moderate,
        Fast
    }

    public class AlertFormEventArgs : EventArgs
    {
        public AlertFormEventArgs(AlertForm alertForm) { AlertForm = alertForm; }

        public AlertForm AlertForm { get; private set; }
    }
    public delegate void AlertFormEventHandler(object sender, AlertFormEventArgs e);

    public class AlertClickEventArgs : AlertFormEventArgs
    {
        public AlertClickEventArgs(AlertForm alertForm) : base(alertForm) { }
    }
    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);

    public class AlertFormClosingEventArgs : AlertFormEventArgs
    {
        public AlertFormClosingEventArgs(AlertForm alertForm) : base(alertForm) { }
    }
    public delegate void AlertFormClosingEventHandler(object sender, AlertFormClosingEventArgs e);

    /// <summary>Shows alert forms and raises their events.</summary>
    public partial class AlertControl : Component
    {
        public bool AllowHtmlText { get; set; }
        /// <summary>Milliseconds an alert stays after it is fully shown.</summary>
        public int AutoFormDelay { get; set; }
        public int AlertPainFormBorderSize { get; set; }
        /// <summary>Milliseconds between two flashes of the caption.</summary>
        public int FlashingInterval { get; set; }
        public AlertFormShowingEffect FormShowingEffect { get; set; }
        /// <summary>Longest time in milliseconds the showing effect may take; faster display speeds take less.</summary>
        public int FormShowingEffectTimeout { get; set; }
        public AlertFormDisplaySpeed FormDisplaySpeed { get; set; }

        public event AlertFormEventHandler AlertFormAfterShown;
        public event AlertClickEventHandler AlertClick;
        public event AlertFormClosingEventHandler FormClosing;

        public void Show(IWin32Window owner, string caption, string text, Image image)
        {
            if (AllowHtmlText)
            {
                caption = Regex.Replace(caption ?? "", "<[^>]*>", "");
                text = Regex.Replace(text ?? "", "<[^>]*>", "");
            }
            AlertForm form = new AlertForm(this, caption, text, image);
            Screen screen = owner != null ? Screen.FromHandle(owner.Handle) : Screen.PrimaryScreen;
            form.Location = new Point(screen.WorkingArea.Right - form.Width, screen.WorkingArea.Bottom - form.Height);
            form.Show(owner);
        }

        internal void OnAfterShown(AlertForm form)
        {
            if (AlertFormAfterShown != null) AlertFormAfterShown(this, new AlertFormEventArgs(form));
        }

        internal void OnAlertClick(AlertForm form)
        {
            if (AlertClick != null) AlertClick(this, new AlertClickEventArgs(form));
        }

        internal void OnFormClosing(AlertForm form)
        {
            if (FormClosing != null) FormClosing(this, new AlertFormClosingEventArgs(form));
        }
    }

    /// <summary>One alert: caption, text and image; it fades in, flashes its caption and closes after a delay.</summary>
    public partial class AlertForm : Form
    {
        private const int TimerStep = 50;
        private readonly AlertControl control;
        private readonly Label captionLabel;
        private readonly Timer showTimer = new Timer();
        private readonly Timer closeTimer = new Timer();
        private readonly Timer flashTimer = new Timer();

        internal AlertForm(AlertControl control, string caption, string text, Image image)
        {
            this.control = control;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            Size = new Size(250, 90);
            BackColor = SystemColors.WindowFrame;
            Padding = new Padding(control.AlertPainFormBorderSize);

            Panel body = new Panel { Dock = DockStyle.Fill, BackColor = SystemColors.Info, Padding = new Padding(4) };
            Label textLabel = new Label { Dock = DockStyle.Fill, Text = text };
            captionLabel = new Label { Dock = DockStyle.Top, Text = caption, ForeColor = SystemColors.InfoText, Font = new Font(Font, FontStyle.Bold), AutoSize = true };
            PictureBox picture = new PictureBox { Dock = DockStyle.Left, Image = image, SizeMode = PictureBoxSizeMode.CenterImage, Width = image != null ? image.Width + 8 : 0 };
            body.Controls.AddRange(new Control[] { textLabel, captionLabel, picture });
            Controls.Add(body);
            foreach (Control c in new Control[] { body, textLabel, captionLabel, picture }) c.Click += delegate { control.OnAlertClick(this); };

            showTimer.Interval = TimerStep;
            showTimer.Tick += delegate { StepShowingEffect(); };
            closeTimer.Interval = Math.Max(1, control.AutoFormDelay);
            closeTimer.Tick += delegate { Close(); };
            flashTimer.Interval = Math.Max(1, control.FlashingInterval);
            flashTimer.Tick += delegate { captionLabel.ForeColor = captionLabel.ForeColor == SystemColors.InfoText ? SystemColors.Highlight : SystemColors.InfoText; };
        }

        protected override bool ShowWithoutActivation { get { return true; } }

        public double OpacityLevel { get { return Opacity; } set { Opacity = value; } }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (control.FormShowingEffect == AlertFormShowingEffect.FadeIn && control.FormShowingEffectTimeout > 0)
            {
                Opacity = 0;
                showTimer.Start();
            }
            else FinishShowing();
        }

        private void StepShowingEffect()
        {
            // Slow takes the whole timeout, Moderate half of it and Fast a quarter.
            double step = (double)TimerStep / control.FormShowingEffectTimeout * (1 << (int)control.FormDisplaySpeed);
            Opacity = Math.Min(1d, Opacity + step);
            if (Opacity >= 1d) FinishShowing();
        }

        private void FinishShowing()
        {
            showTimer.Stop();
            control.OnAfterShown(this);
            if (control.AutoFormDelay > 0) closeTimer.Start();
            if (control.FlashingInterval > 0) flashTimer.Start();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            showTimer.Stop();
            closeTimer.Stop();
            flashTimer.Stop();
            control.OnFormClosing(this);
            base.OnFormClosing(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                showTimer.Dispose();
                closeTimer.Dispose();
                flashTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
