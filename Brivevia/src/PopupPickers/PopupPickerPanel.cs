/*
 * A user control with a popup editor and popup container that holds an AlignmentPanel field. The
 * constructor runs efd, seeds the editor's value from ygj, and sizes the popup from the editor's
 * width.
 */
namespace PopupPickers {
    using DevExpress.XtraEditors;
    using AlignmentControls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    [DefaultProperty("Position"), DefaultEvent("Changed"), Designer(typeof(ControlDesigner))]
    internal partial class PopupPickerPanel : XtraUserControl {
        private readonly IContainer components;
        private PopupContainerEdit popupEdit;
        private PopupContainerControl popupControl;
        private AlignmentPanel alignmentPanel;

        public PopupPickerPanel() {
            this.efd();
            this.popupEdit.EditValue = this.ygj;
            // The popup is as wide as the editor and 0.96 times that tall, rounded by
            // Convert.ToInt32. For example, a width of 150 gives a height of 144.
            this.popupControl.Size = new Size(this.popupEdit.Width, Convert.ToInt32((double) (((double) this.popupEdit.Width) * 0.96)));
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
