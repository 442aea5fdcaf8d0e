/*
 * A user control that combines a check box, a picture, a timecode editor and a transition curve
 * editor, with separate events for time, curve and transition changes. The constructor runs eka
 * and then calls ekp with Smooth for both arguments. Dispose clears all three events and yhf
 * before releasing components.
 */
namespace CurveEditors {
    using DevExpress.XtraEditors;
    using ScriptPortal.Vegas;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms.Design;
    using aft;
    using bl;

    [Designer(typeof(ControlDesigner))]
    internal partial class CurveEditor : BaseUserControl, ISupportInitialize {
        private IContainer components;
        private CheckEdit checkEdit;
        private PictureEdit pictureEdit;
        private LabelControl timeLabel;
        private TimecodeEditor timecodeEditor;
        private TransitionCurveEditor transitionEditor;
        private LabelControl curveLabel;
        private CurveType curveIn;
        private CurveType curveOut;

        public event EventHandler TimeChanged;

        public event EventHandler CurvesChanged;

        public event EventHandler TransitionChanged;

        public CurveEditor() {
            this.eka();
            this.ekp(CurveType.Smooth, CurveType.Smooth);
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                // Clearing the subscribers on dispose drops the references to listeners, so any
                // event raised afterwards reaches no one.
                this.TimeChanged = null;
                this.TransitionChanged = null;
                this.CurvesChanged = null;
                this.yhf = null;
                if (this.components != null) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        public void BeginInit() {
        }

        /// <summary>
        /// Only the end of initialization is passed on to transitionEditor, through its
        /// ISupportInitialize interface.
        /// </summary>
        public void EndInit() {
            ((ISupportInitialize) this.transitionEditor).EndInit();
        }
    }
}
