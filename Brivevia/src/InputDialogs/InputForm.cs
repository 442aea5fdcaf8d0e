/*
 * Builds an input dialog in one of four modes: free text, a read-only path, a timecode or a
 * number. Every constructor is private and chains to the mode constructor, which sets the images,
 * caption, action label and optional check box. Each mode constructor then shows its own editor,
 * sets the rule for enabling OK and lays out the buttons. Dispose releases the designer container
 * before the base form.
 */
namespace InputDialogs {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;

    sealed partial class InputForm : Base.DialogBase {
        enum InputMode { Text, ReadOnly, Timecode, Numeric }

        readonly System.ComponentModel.Container components;
        private DevExpress.XtraEditors.SimpleButton btCancel;
        private DevExpress.XtraEditors.CheckEdit cbCheck;
        private DevExpress.XtraEditors.LabelControl lbAction;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.ButtonEdit valueEdit;
        private aem.TimecodeEditor timeEvent;
        private DevExpress.XtraEditors.SpinEdit spinEdit;
        readonly InputMode mode;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The check box appears only for a non-blank checkValue. Otherwise it stays in its
        /// designer state and check is ignored.
        /// </summary>
        InputForm(InputMode mode, string caption, string action, string checkValue, bool check) {
            this.InitializeComponent();
            this.btOk.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.Ok];
            this.btCancel.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.Cancel];

            this.Text = caption;
            lbAction.Text = action;

            this.mode = mode;

            if (!ado.StringHelper.IsNullOrWhiteSpace(checkValue)) {
                cbCheck.Text = checkValue;
                cbCheck.Checked = check;
                cbCheck.Show();
            }
        }

        private InputForm(string caption, string action, string value, string checkValue, bool check, bool multiline, string mask)
            : this(InputMode.Text, caption, action, checkValue, check) {

            valueEdit.Text = value;
            // A non-blank mask switches the editor to a regular-expression mask.
            if (!ado.StringHelper.IsNullOrWhiteSpace(mask)) {
                this.valueEdit.Properties.Mask.MaskType = MaskType.RegEx;
                this.valueEdit.Properties.Mask.EditMask = mask;
            }

            // Single-line input keeps OK disabled while the text is empty, checked now and again
            // after every change. Multiline input leaves OK as it was.
            if (!multiline) {
                btOk.Enabled = !ado.StringHelper.IsNullOrEmpty(valueEdit.Text);
                valueEdit.TextChanged += (o, e) => btOk.Enabled = !ado.StringHelper.IsNullOrEmpty(valueEdit.Text);
            }
        }

        private InputForm(string caption, string action, string value, string checkValue, bool check)
            : this(InputMode.ReadOnly, caption, action, checkValue, check) {

            valueEdit.Text = value;
            valueEdit.Properties.ReadOnly = true;
            valueEdit.Properties.Buttons[0].Visible = true;

            // OK is enabled only while hj.FileHelper.IsValidPath accepts the text, checked now and
            // again on every change.
            btOk.Enabled = hj.FileHelper.IsValidPath(valueEdit.Text);
            valueEdit.TextChanged += (o, e) => btOk.Enabled = hj.FileHelper.IsValidPath(valueEdit.Text);
        }

        private InputForm(string caption, string action, ScriptPortal.Vegas.Timecode value, string checkValue, bool check, bool start, ScriptPortal.Vegas.Timecode min, ScriptPortal.Vegas.Timecode max)
            : this(InputMode.Timecode, caption, action, checkValue, check) {

            this.valueEdit.Hide();
            this.timeEvent.Show();
            this.timeEvent.Tc = value;
            timeEvent.Edit.TcEditMode = start;

            // A null bound leaves that side of the editor's range as it was.
            if (min != null)
                timeEvent.Edit.Minimum = min;
            if (max != null)
                timeEvent.Edit.Maximum = max;

            // OK lines up with the editor's left edge, Cancel sits 10 pixels right of OK, and the
            // form ends 32 pixels past the editor.
            this.ActiveControl = this.timeEvent;
            this.btOk.Left = this.timeEvent.Left;
            this.btCancel.Left = this.btOk.Right + 10;
            this.Width = this.timeEvent.Right + 32;

            // When the check box is shown, the form grows by one button height plus 5, and both
            // buttons sit 7 pixels below the check box.
            if (!ado.StringHelper.IsNullOrWhiteSpace(checkValue)) {
                this.Height += this.btOk.Height + 5;
                this.btOk.Top = this.btCancel.Top = this.cbCheck.Bottom + 7;
            }
        }

        private InputForm(string caption, string action, double value, bool input, string checkValue, bool check, double min, double max)
            : this(InputMode.Numeric, caption, action, checkValue, check) {

            this.valueEdit.Hide();
            this.spinEdit.Show();

            // If both bounds are within epsilon of zero, no range is set and the spin editor keeps
            // its designer limits. A range such as 0 to 100 still applies, because max is not near
            // zero.
            if (Math.Abs(min) > Constants2.NumericLimits.Epsilon || Math.Abs(max) > Constants2.NumericLimits.Epsilon) {
                this.spinEdit.Properties.MinValue = Convert.ToDecimal(min);
                this.spinEdit.Properties.MaxValue = Convert.ToDecimal(max);
            }

            // The range is set before the value, so the value is taken against the new limits.
            this.spinEdit.Value = Convert.ToDecimal(value);
            // When input is true the editor accepts whole numbers only, and when it is false it
            // allows fractions.
            this.spinEdit.Properties.IsFloatValue = !input;

            this.ActiveControl = this.spinEdit;
            this.btOk.Left = this.spinEdit.Left;
            this.btCancel.Left = this.btOk.Right + 10;
            this.Width = this.spinEdit.Right + 32;

            if (!ado.StringHelper.IsNullOrWhiteSpace(checkValue)) {
                this.Height += this.btOk.Height + 5;
                this.btOk.Top = this.btCancel.Top = this.cbCheck.Bottom + 7;
            }
        }
    }
}
