using System;
using System.Windows.Forms;
using Brivevia.Controls;
using DevExpress.XtraEditors;

namespace Layout
{
    partial class DirectionPicker
    {
        /// <summary>
        /// The chosen directions, one flag per button that is down.
        /// </summary>
        public Directions Direction
        {
            get { return direction; }
            set
            {
                updating = true;
                try
                {
                    direction = value;
                    foreach (Control control in layoutPanel.Controls)
                        ((CheckButton)control).Checked = (value & (Directions)control.Tag) != 0;
                }
                finally
                {
                    updating = false;
                }
                if (Changed != null) Changed(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// A button put down or up adds or takes away its direction, unless the choice is locked.
        /// </summary>
        private void directionButton_CheckedChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            CheckButton button = (CheckButton)sender;
            if (locked)
            {
                updating = true;
                button.Checked = !button.Checked;
                updating = false;
                return;
            }
            direction = button.Checked ? direction | (Directions)button.Tag : direction & ~(Directions)button.Tag;
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }
}
