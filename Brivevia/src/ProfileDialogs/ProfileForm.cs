/*
 * Prepares a support request form. The name and email fields are prefilled from saved settings,
 * falling back to the license owner's details, and the type combo is filled from the request
 * types. Dispose releases the designer container before the base form.
 */
namespace ProfileDialogs {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    partial class ProfileForm : Base.DialogBase {
        private readonly string userName;
        private readonly string userEmail;
        private readonly System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.MemoEdit messageEdit;
        private DevExpress.XtraEditors.SimpleButton btCancel;
        private DevExpress.XtraEditors.SimpleButton btSend;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.ComboBoxEdit typeCombo;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.PictureEdit cover;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.TextEdit nameEdit;
        private DevExpress.XtraEditors.TextEdit emailEdit;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label5;

        public ProfileForm() {
            this.InitializeComponent();
            SetIcon(App.Images.ImageIndex.Support);
            btSend.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.Send];
            btCancel.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.Cancel];

            // A missing setting reads as an empty string. Only then, and only for a registered
            // license, does the owner name from the license replace it. An unregistered user with
            // no saved name sees an empty field.
            userName = App.Extension.ExtensionMain.Settings.Get<string>((string)du.StringTable.UserNameSetting(), string.Empty);
            if (ado.StringHelper.IsNullOrEmpty(userName) && aac.LicenseState.IsRegistered)
                userName = aac.LicenseState.OwnerName;

            // The email follows the same rule as the name, with the owner email as the fallback.
            userEmail = App.Extension.ExtensionMain.Settings.Get<string>((string)du.StringTable.UserEmailSetting(), string.Empty);
            if (ado.StringHelper.IsNullOrEmpty(userEmail) && aac.LicenseState.IsRegistered)
                userEmail = aac.LicenseState.OwnerEmail;

            // The text boxes start from the values chosen above, and userName and userEmail keep
            // those values unchanged afterward.
            nameEdit.Text = userName;
            emailEdit.Text = userEmail;
            // The combo is filled with the RequestType values, passing the enum's default value.
            AlertPresets.AlertPresetHelpers.FillEnumCombo<App.Support.Requests.RequestType>(typeCombo, default(App.Support.Requests.RequestType));
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
