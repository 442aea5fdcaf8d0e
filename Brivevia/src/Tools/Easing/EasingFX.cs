/*
 * Sets up the easing panel: it builds its controls, then fills two combos from the EasingType and
 * EasingDirection enums, passing None and Out respectively. It then calls LimitByResolute.
 */
namespace Tools.Easing
{
    partial class EasingFX : Tools.Base.ToolUserControl
    {
        private readonly bool _noChange;
        private readonly System.ComponentModel.IContainer _eventComp;
        private DevExpress.XtraEditors.ComboBoxEdit _inComboBox;
        private DevExpress.XtraEditors.ComboBoxEdit _easeTimefComboBox;
        private DevExpress.XtraEditors.GroupControl _groupControl1;
        private DevExpress.XtraEditors.CheckEdit _checkEdit1;
        private DevExpress.XtraEditors.CheckEdit _checkEdit2;
        private DevExpress.XtraEditors.CheckEdit _checkEdit3;
        private DevExpress.XtraEditors.GroupControl _groupControl2;
        private DevExpress.XtraEditors.CheckEdit _checkEdit4;
        private DevExpress.XtraEditors.CheckEdit _checkEdit5;
        private DevExpress.XtraEditors.CheckEdit _checkEdit6;
        private DevExpress.XtraEditors.GroupControl _groupControl3;
        private DevExpress.XtraEditors.CheckEdit _checkEdit7;
        private DevExpress.XtraEditors.LabelControl _label1;
        private DevExpress.XtraEditors.GroupControl _groupControl4;
        private DevExpress.XtraEditors.CheckEdit _checkEdit8;
        private DevExpress.XtraEditors.CheckEdit _checkEdit9;
        private DevExpress.XtraEditors.CheckEdit _checkEdit10;
        private DevExpress.XtraEditors.CheckEdit _checkEdit11;

        public EasingFX(Brivevia.DockableBases.DockableBase host)
            : base(host)
        {
            // _noChange is true only between this assignment and the one after the combo fills,
            // which covers InitializeComponent and both fills. Because the field is readonly, it
            // stays false for the rest of the object's life.
            _noChange = true;

            InitializeComponent();

            AlertPresets.AlertPresetHelpers.FillEnumCombo(_inComboBox, App.Animation.Easing.EasingType.None);
            AlertPresets.AlertPresetHelpers.FillEnumCombo(_easeTimefComboBox, App.Animation.Directions.EasingDirection.Out);

            _noChange = false;

            // LimitByResolute runs after _noChange is cleared, so any code reached from it that
            // reads the flag sees false.
            LimitByResolute();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The container is disposed only on an explicit dispose and only if it was set;
                // otherwise disposal goes straight to the base.
                if (_eventComp != null)
                {
                    _eventComp.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
