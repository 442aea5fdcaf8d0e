namespace CurveEditors {
    using AlertPresets;
    using ScriptPortal.Vegas;

    internal partial class CurveEditor {
        /// <summary>
        /// Dropped on Dispose.
        /// </summary>
        private object yhf;

        private void eka() {
            this.components = new System.ComponentModel.Container();
            this.checkEdit = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.timeLabel = new DevExpress.XtraEditors.LabelControl();
            this.timecodeEditor = new TimecodeEditor();
            this.transitionEditor = new aft.TransitionCurveEditor();
            this.curveLabel = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            System.Windows.Forms.Control[] rows = { this.checkEdit, this.timeLabel, this.timecodeEditor, this.curveLabel, this.pictureEdit, this.transitionEditor };
            for (int i = 0; i < rows.Length; i++) {
                rows[i].Location = new System.Drawing.Point(6, 6 + i * 24);
                rows[i].Size = new System.Drawing.Size(188, 20);
                this.Controls.Add(rows[i]);
            }
            this.pictureEdit.Size = new System.Drawing.Size(32, 32);
            this.transitionEditor.Top = this.pictureEdit.Bottom + 4;
            this.Name = "CurveEditor";
            this.Size = new System.Drawing.Size(200, 180);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Sets the fade-in and fade-out curves and shows them in the picture.
        /// </summary>
        private void ekp(CurveType fadeIn, CurveType fadeOut) {
            this.curveIn = fadeIn;
            this.curveOut = fadeOut;
            this.pictureEdit.Image = AlertPresetHelpers.CreateCurveImage(fadeIn, fadeOut);
        }
    }
}
