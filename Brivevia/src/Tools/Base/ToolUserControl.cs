/*
 * Base for the tool panels: it records the dockable host that owns the panel and sets font-based
 * auto-scaling on a 6x13 design base.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Tools.Base
{
    [ToolboxItem(false)]
    class ToolUserControl : DevExpress.XtraEditors.XtraUserControl
    {
        private string _id;
        private Size _restoreSizeOnClose;

        protected ToolUserControl()
        {
            AutoScaleMode = AutoScaleMode.Font;
            AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
        }

        public ToolUserControl(Brivevia.DockableBases.DockableBase host)
        {
            Host = host;
            AutoScaleMode = AutoScaleMode.Font;
            AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
        }

        public Brivevia.DockableBases.DockableBase Host { get; private set; }

        protected override void Dispose(bool disposing)
        {
            // Host is cleared before base disposal, so a disposed panel no longer references its
            // host.
            Host = null;
            base.Dispose(disposing);
        }
    }
}
