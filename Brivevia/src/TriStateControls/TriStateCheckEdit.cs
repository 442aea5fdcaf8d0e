/*
 * A check edit that allows the grayed state and sets its caption from the check state through
 * RefreshCaption each time the state is assigned. It starts Indeterminate, and Toggle cycles
 * Indeterminate, Checked, Unchecked and back.
 */
namespace TriStateControls {
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    [DefaultProperty("CheckedText")]
    internal sealed partial class TriStateCheckEdit : CheckEdit {
        private string checkedText;
        private string uncheckedText;
        private string indeterminateText;
        private string defaultText;

        public TriStateCheckEdit() {
            // AllowGrayed is set so Indeterminate is a valid state.
            base.Properties.AllowGrayed = true;
            base.Properties.AutoWidth = true;
            this.CheckState = CheckState.Indeterminate;
            this.RefreshCaption();
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text {
            get {
                return base.Text;
            }
        }

        public override CheckState CheckState {
            get {
                return base.CheckState;
            }
            set {
                // Every assignment, including those made from Toggle, refreshes the caption.
                base.CheckState = value;
                this.RefreshCaption();
            }
        }

        public override void Toggle() {
            switch (base.CheckState) {
                case CheckState.Indeterminate:
                    // Sets the overridden property, so the caption refresh in the override runs here.
                    this.CheckState = CheckState.Checked;
                    return;

                case CheckState.Checked:
                    this.CheckState = CheckState.Unchecked;
                    return;

                case CheckState.Unchecked:
                    // Unchecked returns to Indeterminate only while AllowGrayed is on. With it
                    // off, the edit switches between Checked and Unchecked.
                    this.CheckState = base.Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Checked;
                    return;
            }
        }
    }
}
