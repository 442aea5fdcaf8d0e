// Stand-in for the host API (ScriptPortal.Vegas): ruler format and marker notifications, and the
// snapshot save to a file, which writes a blank frame of the project's size in the asked format.
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace ScriptPortal.Vegas
{
    public partial class Vegas
    {
        /// <summary>Raised when the ruler of the project changes its format.</summary>
        public event EventHandler RulerFormatChanged
        {
            add { Ruler.FormatChanged += value; }
            remove { Ruler.FormatChanged -= value; }
        }

        /// <summary>Raised when markers or regions change (see <see cref="NotifyMarkersChanged"/>).</summary>
        public event EventHandler MarkersChanged;

        /// <summary>What the host does after an edit of markers: tells the subscribers.</summary>
        public void NotifyMarkersChanged()
        {
            if (MarkersChanged != null) MarkersChanged(this, EventArgs.Empty);
        }

        /// <summary>Saves the frame at the position to the file: a blank frame of the project's size.</summary>
        public RenderStatus SaveSnapshot(string fileName, ImageFileFormat format, Timecode position)
        {
            using (Bitmap frame = new Bitmap(Project.Video.Width, Project.Video.Height))
            {
                using (Graphics graphics = Graphics.FromImage(frame))
                    graphics.Clear(Color.Black);
                frame.Save(fileName, format == ImageFileFormat.JPEG ? ImageFormat.Jpeg : ImageFormat.Png);
            }
            return RenderStatus.Complete;
        }
    }
}
