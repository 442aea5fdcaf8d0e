namespace PopupPickers {
    using System.Drawing;

    internal partial class PopupPickerPanel {
        /// <summary>
        /// The position chosen in the popup's alignment panel.
        /// </summary>
        private ContentAlignment ygj {
            get { return this.alignmentPanel.Position; }
        }

        public ContentAlignment Position {
            get { return this.ygj; }
            set {
                this.alignmentPanel.Position = value;
                this.popupEdit.EditValue = value;
            }
        }
    }
}
