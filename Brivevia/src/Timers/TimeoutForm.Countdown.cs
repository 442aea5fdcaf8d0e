using System;
using System.Windows.Forms;
using Brivevia.Helpers;

namespace Timers
{
    partial class TimeoutForm
    {
        /// <summary>
        /// The mode checked in the dialog.
        /// </summary>
        internal ShutdownMode Mode
        {
            get { return (ShutdownMode)Convert.ToInt32(modeGroup.EditValue); }
        }

        /// <summary>
        /// The seconds left, as minutes and seconds.
        /// </summary>
        private void UpdateCountdown()
        {
            countdownLabel.Text = string.Format("{0}:{1:00}", seconds / 60, seconds % 60);
        }

        private void TimeoutForm_Load(object sender, EventArgs e)
        {
            timer.Start();
        }

        /// <summary>
        /// Counts down each second; at zero the dialog closes as if OK were pressed.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            seconds--;
            UpdateCountdown();
            if (seconds > 0)
                return;
            timer.Stop();
            DialogResult = DialogResult.OK;
        }
    }
}
