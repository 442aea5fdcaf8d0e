/*
 * Builds a countdown dialog for a shutdown mode. The constructor shows the given mode in a radio
 * group, which can be locked against change, clamps the start time and stores it in the seconds
 * field, then calls UpdateCountdown once that field holds the clamped value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brivevia.Helpers;
using Font = System.Drawing.Font;
using Timer = System.Windows.Forms.Timer;

// ReSharper disable CheckNamespace

namespace Timers
{
    partial class TimeoutForm : Base.DialogBase
    // ReSharper restore CheckNamespace
    {
        /// <summary>
        /// Starts between 30 and 3599, because the constructor clamps the value before storing it.
        /// </summary>
        private int seconds;
        private IContainer components;
        private Timer timer;
        private DevExpress.XtraEditors.RadioGroup modeGroup;
        private LabelControl messageLabel;
        private LabelControl countdownLabel;
        private SimpleButton okButton;
        private SimpleButton cancelButton;

        public TimeoutForm(int seconds, ShutdownMode mode, bool canChangeMode)
        {
            InitializeComponent();
            SetIcon(App.Images.ImageIndex.History);
            okButton.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.Ok];
            cancelButton.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.Cancel];
            // The radio group stores decimal edit values, so the mode is converted to match.
            modeGroup.EditValue = Convert.ToDecimal(mode);
            // When canChangeMode is false, the mode is still shown but cannot be changed.
            modeGroup.Enabled = canChangeMode;
            // The countdown is clamped to 30..3599 seconds, so 10 becomes 30 and 5000 becomes
            // 3599.
            if (seconds < 30) seconds = 30;
            if (seconds > 3599) seconds = 3599;
            this.seconds = seconds;
            // Runs after the field is set, so it reads the clamped value, not the argument.
            UpdateCountdown();
        }

        protected override void Dispose(bool disposing)
        {
            // The container is checked for null before it is disposed.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
    }
}
