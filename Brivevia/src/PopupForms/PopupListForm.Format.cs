namespace PopupForms {
    using ScriptPortal.Vegas;

    internal partial class PopupListForm {
        /// <summary>
        /// The format of the editor when the popup opened.
        /// </summary>
        private RulerFormat yhd;

        private TimecodeEditor yhe {
            get {
                return (TimecodeEditor) base.OwnerEdit;
            }
        }

        /// <summary>
        /// The format of the focused row, or the one the popup opened with when no row is focused.
        /// </summary>
        public RulerFormat SelectedFormat {
            get {
                return (this.tree.FocusedNode != null) ? (RulerFormat) this.tree.FocusedNode.GetValue(0) : this.yhd;
            }
        }
    }
}
