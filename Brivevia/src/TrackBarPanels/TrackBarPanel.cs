/*
 * A user control with a popup value editor and a track bar, both public, and an int value field.
 * The constructor runs egi and then makes the popup as wide as the panel.
 */
namespace TrackBarPanels {
    using DevExpress.XtraEditors;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    [DefaultProperty("Value"), DefaultEvent("Changed"), Designer(typeof(ControlDesigner))]
    internal partial class TrackBarPanel : XtraUserControl {
        private int value;
        private IContainer components;
        public PopupContainerEdit ValueEdit;
        public TrackBarControl TrackBar;
        private PopupContainerControl popupControl;


        public TrackBarPanel() {
            this.egi();
            // The width is taken once, from the panel's width at construction.
            this.popupControl.Width = base.Width;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
