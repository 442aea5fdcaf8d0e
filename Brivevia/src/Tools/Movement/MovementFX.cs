/*
 * A dockable tool panel for movement settings. The constructor builds the designer controls, fills
 * the listing and then sets up the duration editor. Dispose releases the component container
 * before base disposal. Each panel keeps its own apply flag and X and Y movement values, next to
 * two constants holding the 1920 and 1080 limits.
 */
namespace Tools.Movement
{
    partial class MovementFX : Tools.Base.ToolUserControl
    {
        /// <summary>
        /// Movement bounds of 1920x1080.
        /// </summary>
        private const float MaximumX = 1920f;
        /// <summary>
        /// Paired with MaximumX; 1080 against 1920 gives a 16:9 ratio.
        /// </summary>
        private const float MaximumY = 1080f;
        private bool _applyChanges;
        private float _movementX;
        private float _movementY;
        private readonly System.ComponentModel.IContainer _eventComp;
        private DevExpress.XtraEditors.GroupControl _groupControl1;
        private DevExpress.XtraEditors.CheckEdit _checkEdit1;
        private DevExpress.XtraEditors.CheckEdit _checkEdit2;
        private DevExpress.XtraEditors.CheckEdit _checkEdit3;
        private DevExpress.XtraEditors.ComboBoxEdit _comboBoxEdit1;
        private DevExpress.XtraEditors.CheckEdit _checkEdit4;
        private DevExpress.XtraEditors.GroupControl _groupControl2;
        private DevExpress.XtraEditors.GroupControl _groupControl3;
        private DevExpress.XtraEditors.CheckEdit _checkEdit5;
        private DevExpress.XtraEditors.CheckEdit _checkEdit6;
        private DevExpress.XtraEditors.CheckEdit _checkEdit7;
        private TimecodeEditor _durationEditor;
        private DevExpress.XtraEditors.CheckEdit _checkEdit8;
        private DevExpress.XtraEditors.CheckEdit _checkEdit9;
        private DevExpress.XtraEditors.CheckEdit _checkEdit10;
        private DevExpress.XtraEditors.HyperLinkEdit _hyperLink;

        public MovementFX(Brivevia.DockableBases.DockableBase host)
            : base(host)
        {
            // InitializeListing and the duration setup follow this call, so the editor value set
            // below replaces any value the designer code gave it.
            InitializeComponent();

            InitializeListing();

            // The duration editor steps one frame at a time and starts at 10 seconds.
            _durationEditor.Properties.yii = yj.TimeConverter.OneFrame;
            _durationEditor.Value = ScriptPortal.Vegas.Timecode.FromSeconds(10);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The null check lets Dispose run when no container was created.
                if (_eventComp != null)
                {
                    _eventComp.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Holds an index together with a 2D array of movement levels.
        /// </summary>
        private class MovementData
        {
            /// <summary>
            /// _movementLevels is a rectangular array, so every row has the same length, read with
            /// GetLength(0) and GetLength(1).
            /// </summary>
            public int _index;
            public double[,] _movementLevels;
        }
    }
}
