// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.ColorEdit): a read-only text box that
// shows its colour as its background and its name as its text.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class ColorEdit : TextBox
    {
        private Color color;

        public ColorEdit() { ReadOnly = true; }

        public Color Color
        {
            get { return color; }
            set { color = value; BackColor = value.IsEmpty ? SystemColors.Window : Color.FromArgb(255, value); Text = value.Name; }
        }
    }
}
