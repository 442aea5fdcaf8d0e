/*
 * A user control holding eight LabelControl fields and a TrackKind value, with a Changed event.
 * The constructor runs egy first and then sets trackKind to its default value, so any value egy
 * left in that field is discarded. Disposal releases the components container when there is one.
 */
namespace ColorLabels {
    using ScriptPortal.Vegas;
    using System;
    using System.ComponentModel;
    using App.Tracks.Kinds;
    using du;
    using DevExpress.XtraEditors;
    using bl;

    [DefaultProperty("Color"), DefaultEvent("Changed"), Designer(typeof(ColorLabelDesigner))]
    internal partial class ColorLabelPanel : BaseUserControl {
        private TrackKind trackKind;
        private readonly IContainer components;
        private LabelControl label1;
        private LabelControl label2;
        private LabelControl label3;
        private LabelControl label4;
        private LabelControl label5;
        private LabelControl label6;
        private LabelControl label7;
        private LabelControl label8;

        public event EventHandler Changed;

        public ColorLabelPanel() {
            this.egy();
            this.trackKind = default(TrackKind);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
