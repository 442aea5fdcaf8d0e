namespace TriStateControls {
    using System.Windows.Forms;

    internal sealed partial class TriStateCheckEdit {
        /// <summary>
        /// Shows the text of the current state, or the default text when that state has none;
        /// with neither the caption stays as it is.
        /// </summary>
        private void RefreshCaption() {
            string text;
            switch (base.CheckState) {
                case CheckState.Checked: text = this.checkedText; break;
                case CheckState.Unchecked: text = this.uncheckedText; break;
                default: text = this.indeterminateText; break;
            }
            text = text ?? this.defaultText;
            if (text != null)
                base.Text = text;
        }
    }
}
