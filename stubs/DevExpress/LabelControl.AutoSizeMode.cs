// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.LabelControl): its size mode; Vertical
// keeps the width and grows the height to fit the wrapped text.
using System.Drawing;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public partial class LabelControl
    {
        private LabelAutoSizeMode autoSizeMode;

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                MaximumSize = value == LabelAutoSizeMode.Vertical ? new Size(Width, 0) : Size.Empty;
                AutoSize = value != LabelAutoSizeMode.None;
            }
        }
    }
}
