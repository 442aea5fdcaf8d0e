/*
 * Shows what is new in a given version, as plain text or RTF, and records that version in the
 * registry. label1's designer text is a format that receives the version string. label2 shows only
 * when the given version's major number matches the running one.
 */
namespace VersionDialogs {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;

    [System.Runtime.InteropServices.Guid("F068DC88-1AE9-4FEA-B04A-2EC87D51816D")]
    partial class VersionForm : Base.DialogBase {
        IContainer components;
        private DevExpress.XtraEditors.LabelControl label1;
        private Ui.Text.ClassNameRichTextBox htmlMemo;
        private SimpleButton btOk;
        private DevExpress.XtraEditors.PanelControl container;
        private SimpleButton sysInfoButton;
        private DevExpress.XtraEditors.LabelControl label2;
        private SimpleButton emailButton;

        public VersionForm(Version version, string whatsnew) {
            this.InitializeComponent();
            SetIcon(App.Images.ImageIndex.WhatsNew);

            this.sysInfoButton.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.SystemInfo];
            this.emailButton.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.Email];
            this.btOk.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.Cancel];

            this.label2.Visible = App.Extension.ExtensionMain.Version.Major == version.Major;
            // The build follows the separator only when it is above zero, so 4.1.0 shows 4 and 1,
            // while 4.1.7 also shows 7.
            var ver = string.Format((string)du.StringTable.NewVersionFormat(), version.Major, version.Minor);
            if (version.Build > 0)
                ver += (string)du.StringTable.BuildSeparator() + version.Build;
            this.label1.Text = string.Format(this.label1.Text, ver);

            // Leading and trailing spaces and line breaks are trimmed first, so the RTF header
            // check sees the real start of the text. whatsnew must not be null here.
            whatsnew = whatsnew.Trim(' ', '\r', '\n');
            if (!whatsnew.StartsWith((string)du.StringTable.RtfHeader(), StringComparison.CurrentCultureIgnoreCase))
                this.htmlMemo.Text = whatsnew;
            else
                this.htmlMemo.Rtf = whatsnew;

            // A failed registry write is logged, and the dialog still opens.
            try { js.RegistryHelper.SetValue<string>((string)du.StringTable.UpdateRegistryKey(), (string)du.StringTable.LastVersionValue(), version.ToString(), Microsoft.Win32.RegistryValueKind.None); }
            catch (Exception ex) { hk.ErrorLogger.Log(ex, (string)du.StringTable.RegistryWriteError()); }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
