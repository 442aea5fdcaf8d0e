/*
 * Fills the about dialog at construction from the running extension's version and the license
 * state: a version line, a year, the license owner, the seat count, the license status and a usage
 * line. The license details appear only when the edition is above zero. A registered license
 * returns early, so its usage label keeps its designer text. Dispose releases the designer
 * container before the base form.
 */
namespace AboutDialogs {
    using System;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;
    using System.ComponentModel;

    partial class AboutForm : Styling.ShadowForm {
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.LabelControl lbVer;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl lbBuild;
        private DevExpress.XtraEditors.HyperLinkEdit webLink;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label6;
        private readonly System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.HyperLinkEdit vendorLink;
        private DevExpress.XtraEditors.LabelControl lbUpdate;
        private XtraTabControl tabControl1;
        private XtraTabPage tabPage1;
        private XtraTabPage tabPage2;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.HyperLinkEdit redHyper;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.PanelControl panel2;
        private DevExpress.XtraEditors.HyperLinkEdit jtHyperLinkEdit1;
        private DevExpress.XtraEditors.XtraScrollableControl scroll;
        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraEditors.HyperLinkEdit stjHyper;
        private DevExpress.XtraEditors.HyperLinkEdit gridHyper;
        private DevExpress.XtraEditors.PanelControl panel3;
        private DevExpress.XtraEditors.HyperLinkEdit xtraHyper;
        private DevExpress.XtraEditors.HyperLinkEdit osHyper;
        private DevExpress.XtraEditors.LabelControl label12;
        private DevExpress.XtraEditors.PanelControl panel4;
        private DevExpress.XtraEditors.HyperLinkEdit glazeHyper;
        private DevExpress.XtraEditors.HyperLinkEdit cyotekHyper;
        private DevExpress.XtraEditors.PictureEdit picture4;
        private DevExpress.XtraEditors.PanelControl panel5;
        private DevExpress.XtraEditors.HyperLinkEdit winHyper;
        private DevExpress.XtraEditors.HyperLinkEdit wpfHyper;
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.PanelControl panel6;
        private DevExpress.XtraEditors.HyperLinkEdit cb3Hyper;
        private DevExpress.XtraEditors.HyperLinkEdit cb2Hyper;

        public AboutForm() {
            this.InitializeComponent();
            SetIcon(App.Images.ImageIndex.About);

            // Major and minor fill the format, and the build is added after the separator only
            // when it is above zero. So 3.2.0 shows just 3 and 2, while 3.2.5 also shows 5.
            lbVer.Text = string.Format((string)du.StringTable.AboutVersionFormat(), App.Extension.ExtensionMain.Version.Major, App.Extension.ExtensionMain.Version.Minor);
            if (App.Extension.ExtensionMain.Version.Build > 0)
                lbVer.Text += (string)du.StringTable.BuildSeparator() + App.Extension.ExtensionMain.Version.Build;

            // label2's own text is used as the format, and the year passed into it is never below
            // 2018, even if the system clock is set earlier.
            var mxy = Math.Max(DateTime.Now.Year, 2018);
            label2.Text = string.Format(label2.Text, mxy);

            // An edition of zero or below skips the whole license block and goes straight to the
            // usage line.
            if (aac.LicenseState.Edition > 0) {
                label6.ToolTip = aac.LicenseState.Details;

                label3.Text = aac.LicenseState.OwnerName;
                vendorLink.EditValue = aac.LicenseState.ProductUrl;

                lbUpdate.Visible = vendorLink.Visible = true;
                // The renewal label shows only for a license that asks for renewal and has not
                // expired.
                label12.Visible = aac.LicenseState.ShowRenewal && !aac.LicenseState.IsExpired;

                // Zero and one get their own strings. Any other count, negatives included, uses
                // the format, so 5 gives the format filled with 5.
                switch (aac.LicenseState.SeatCount) {
                    case 0: label10.Text = (string)du.StringTable.NoSeats(); break;
                    case 1: label10.Text = (string)du.StringTable.OneSeat(); break;
                    default: label10.Text = string.Format((string)du.StringTable.SeatsFormat(), aac.LicenseState.SeatCount); break;
                }

                // A registered license ends the constructor here and leaves lbBuild and label11
                // unchanged.
                if (aac.LicenseState.IsRegistered)
                    return;

                // Expired takes precedence over suspended, and both take precedence over an expiry
                // date. With none of the three, lbBuild keeps its designer text.
                if (aac.LicenseState.IsExpired) {
                    lbBuild.Text = (string)du.StringTable.LicenseExpired();
                    lbBuild.ForeColor = System.Drawing.Color.Tomato;
                } else if (aac.LicenseState.IsSuspended) {
                    lbBuild.Text = (string)du.StringTable.LicenseSuspended();
                    lbBuild.ForeColor = System.Drawing.Color.Tomato;
                } else if (aac.LicenseState.ExpiryDate != null) {
                    lbBuild.Text = string.Format((string)du.StringTable.ExpiresFormat(), aac.LicenseState.ExpiryDate.Value);
                }
            }

            // Exactly 30 days still shows the count. From 31 days on, the warning replaces it in
            // the warning color.
            if (aac.LicenseState.DaysUsed > 30) {
                label11.Text = (string)du.StringTable.UsageWarning();
                label11.ForeColor = System.Drawing.Color.Tomato;
            } else {
                label11.Text = string.Format((string)du.StringTable.UsageFormat(), aac.LicenseState.DaysUsed);
            }
        }

        /// <summary>
        /// The designer container is disposed only on an explicit dispose, and then the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
