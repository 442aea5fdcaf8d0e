// Stand-in for DevExpress WinForms (DevExpress.Utils.Taskbar): the taskbar progress of a window
// and its thumbnail buttons. Plain WinForms has no taskbar, so the values are only kept.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils.Taskbar
{
    public class TaskbarAssistant : Component
    {
        public int ProgressCurrentValue { get; set; }
        public int ProgressMaximumValue { get; set; }
        public Image OverlayIcon { get; set; }

        public void BeginUpdate() { }

        public void EndUpdate() { }
    }

    public class ThumbnailButton
    {
        public Image Image { get; set; }
        public bool Visible { get; set; }

        public event EventHandler Click;

        public void PerformClick()
        {
            if (Click != null)
                Click(this, EventArgs.Empty);
        }
    }
}
