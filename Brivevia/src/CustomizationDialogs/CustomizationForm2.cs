/*
 * Sets up a toolbar customization form with its options page hidden and its new-bar button
 * disabled. When the UI scale factor is above 1, it also enlarges the tab control and moves the
 * close button to match.
 */
namespace CustomizationDialogs {
    using System;
    using DevExpress.XtraBars.Customization;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    sealed partial class CustomizationForm2 : CustomizationForm {
        readonly IContainer components;

        public CustomizationForm2() {
            LManager.AutoScaleMode = AutoScaleMode.Font;
            LManager.tpOptions.PageVisible = false;
            LManager.btNewBar.Enabled = false;

            InitializeComponent();

            if (App.Extension.ExtensionMain.UIScaleFactor.Width > 1f) {
                // At a factor of 1.5, a 400-pixel-wide tab control becomes 610: 600 from scaling
                // plus 10. The height uses the height factor even when that factor is 1.
                LManager.tabControl.Width = Convert.ToInt32(LManager.tabControl.Width * App.Extension.ExtensionMain.UIScaleFactor.Width) + 10;
                LManager.tabControl.Height = Convert.ToInt32(LManager.tabControl.Height * App.Extension.ExtensionMain.UIScaleFactor.Height);
                LManager.btClose.Location = new Point(Convert.ToInt32(LManager.btClose.Location.X * App.Extension.ExtensionMain.UIScaleFactor.Width), Convert.ToInt32(LManager.btClose.Location.Y * App.Extension.ExtensionMain.UIScaleFactor.Height));
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
