/*
 * Hosts the envelope refresh panel, with a label pair and two spin editors created by
 * InitializeComponent. On explicit disposal it also releases its component container.
 */
using System.ComponentModel;

namespace Tools.Envelopes
{
    partial class RefreshEnvelopes : Tools.Base.ToolUserControl
    {
        private readonly IContainer _eventComp;
        private DevExpress.XtraEditors.LabelControl _label1;
        private DevExpress.XtraEditors.SpinEdit _spinEdit1;
        private DevExpress.XtraEditors.SpinEdit _spinEdit2;
        private DevExpress.XtraEditors.LabelControl _label2;

        public RefreshEnvelopes(Brivevia.DockableBases.DockableBase host)
            : base(host)
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The null check lets disposal go on when _eventComp was never assigned.
                if (_eventComp != null)
                {
                    _eventComp.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
