/*
 * Sets up a resize tool panel made of grouped check boxes, spin edits and five combo boxes. Four
 * local enums supply the combo choices, and each member carries a display string through the
 * Description attribute from System.ComponentModel. The constructor raises _applyChanges, builds
 * the controls and fills every combo from its enum. It then clears the flag and calls
 * UpdateControls. Dispose releases the component container before base disposal.
 */
using System.ComponentModel;

namespace Tools.Resize
{
    partial class ResizeFX : Tools.Base.ToolUserControl
    {
        /// <summary>
        /// Being readonly, this flag can only be written in the constructor, so once construction
        /// ends it stays false for the life of the panel.
        /// </summary>
        private readonly bool _applyChanges;
        private readonly IContainer _eventComp;
        private DevExpress.XtraEditors.GroupControl _groupControl1;
        private DevExpress.XtraEditors.CheckEdit _checkEdit1;
        private DevExpress.XtraEditors.CheckEdit _checkEdit2;
        private DevExpress.XtraEditors.CheckEdit _checkEdit3;
        private DevExpress.XtraEditors.GroupControl _groupControl2;
        private DevExpress.XtraEditors.CheckEdit _checkEdit4;
        private DevExpress.XtraEditors.CheckEdit _checkEdit5;
        private DevExpress.XtraEditors.CheckEdit _checkEdit6;
        private DevExpress.XtraEditors.GroupControl _groupControl3;
        private DevExpress.XtraEditors.SpinEdit _spinEdit1;
        private DevExpress.XtraEditors.SpinEdit _spinEdit2;
        private DevExpress.XtraEditors.LabelControl _label1;
        private DevExpress.XtraEditors.LabelControl _label2;
        private DevExpress.XtraEditors.LabelControl _label3;
        private DevExpress.XtraEditors.ComboBoxEdit _rotationComboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit _zoomComboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit _zoomOutinComboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit _vertSlideComboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit _slideDirectionComboBoxEdit;
        private DevExpress.XtraEditors.SpinEdit _spinEdit3;
        private DevExpress.XtraEditors.SpinEdit _spinEdit4;
        private DevExpress.XtraEditors.SpinEdit _spinEdit5;
        private DevExpress.XtraEditors.SpinEdit _spinEdit6;
        private DevExpress.XtraEditors.SpinEdit _spinEdit7;
        private DevExpress.XtraEditors.CheckEdit _checkEdit7;
        private DevExpress.XtraEditors.CheckEdit _checkEdit8;
        private DevExpress.XtraEditors.CheckEdit _checkEdit9;
        private DevExpress.XtraEditors.CheckEdit _checkEdit10;
        private DevExpress.XtraEditors.SpinEdit _spinEdit8;
        private DevExpress.XtraEditors.CheckEdit _checkEdit11;
        private DevExpress.XtraEditors.SpinEdit _spinEdit9;
        private DevExpress.XtraEditors.CheckEdit _checkEdit12;
        private DevExpress.XtraEditors.SpinEdit _spinEdit10;
        private DevExpress.XtraEditors.CheckEdit _checkEdit13;
        private DevExpress.XtraEditors.GroupControl _groupControl4;
        private DevExpress.XtraEditors.LabelControl _label4;
        private DevExpress.XtraEditors.LabelControl _label5;
        private DevExpress.XtraEditors.SpinEdit _spinEdit11;
        private DevExpress.XtraEditors.SpinEdit _spinEdit12;

        /// <summary>
        /// Members take the implicit values Left=0, Right=1 and Both=2, so reordering them changes
        /// any number stored for a choice.
        /// </summary>
        enum SlideDirection
        {
            [Description("Left")]
            Left,
            [Description("Right")]
            Right,
            [Description("Both")]
            Both
        }

        /// <summary>
        /// Same layout as SlideDirection, for vertical slides: Up=0, Down=1, Both=2.
        /// </summary>
        enum VertSlideDirection
        {
            [Description("Up")]
            Up,
            [Description("Down")]
            Down,
            [Description("Both")]
            Both
        }

        /// <summary>
        /// This one enum feeds both zoom combos, so adding a member adds a choice to each of them.
        /// </summary>
        enum ZoomType
        {
            [Description("In")]
            In,
            [Description("Out")]
            Out,
            [Description("Both")]
            Both
        }

        /// <summary>
        /// The Description strings match the member names exactly, so CounterClockwise shows
        /// without a space.
        /// </summary>
        enum RotateDirection
        {
            [Description("Clockwise")]
            Clockwise,
            [Description("CounterClockwise")]
            CounterClockwise,
            [Description("Both")]
            Both
        }

        public ResizeFX(Brivevia.DockableBases.DockableBase host)
            : base(host)
        {
            // _applyChanges stays true while the combos are wired, then drops to false before
            // UpdateControls runs.
            _applyChanges = true;

            // The combo fill below comes after this call, so it works on the controls as the
            // designer code left them.
            InitializeComponent();

            // Each combo is wired with its enum's Both value, a different enum per combo.
            AlertPresets.AlertPresetHelpers.FillEnumCombo(_slideDirectionComboBoxEdit, SlideDirection.Both);
            AlertPresets.AlertPresetHelpers.FillEnumCombo(_vertSlideComboBoxEdit, VertSlideDirection.Both);
            AlertPresets.AlertPresetHelpers.FillEnumCombo(_zoomOutinComboBoxEdit, ZoomType.Both);
            // Reuses ZoomType, so this combo and _zoomOutinComboBoxEdit offer the same three
            // choices.
            AlertPresets.AlertPresetHelpers.FillEnumCombo(_zoomComboBoxEdit, ZoomType.Both);
            AlertPresets.AlertPresetHelpers.FillEnumCombo(_rotationComboBoxEdit, RotateDirection.Both);
            // Cleared before UpdateControls so that the refresh runs with _applyChanges false.
            _applyChanges = false;
            // Runs last, once every combo has been filled, so it sees the complete item lists.
            UpdateControls();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The null check lets disposal go ahead when no container exists.
                if (_eventComp != null)
                {
                    _eventComp.Dispose();
                }
            }
            // Base disposal runs only after the owned container is released.
            base.Dispose(disposing);
        }
    }
}
