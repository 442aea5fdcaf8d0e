namespace TrackBarPanels {
    using System;

    internal partial class TrackBarPanel {
        /// <summary>
        /// Raised when the value changes.
        /// </summary>
        public event EventHandler Changed;

        /// <summary>
        /// The value, kept within the track bar's range and shown in the edit.
        /// </summary>
        public int Value {
            get { return this.value; }
            set {
                value = Math.Max(this.TrackBar.Minimum, Math.Min(this.TrackBar.Maximum, value));
                this.value = value;
                this.TrackBar.Value = value;
                this.ValueEdit.EditValue = value;
                if (this.Changed != null) this.Changed(this, EventArgs.Empty);
            }
        }

        public int Minimum {
            get { return this.TrackBar.Minimum; }
            set { this.TrackBar.Minimum = value; }
        }

        public int Maximum {
            get { return this.TrackBar.Maximum; }
            set { this.TrackBar.Maximum = value; }
        }
    }
}
