namespace Brivevia.Properties
{
    using System.Drawing;

    /// <summary>
    /// This library's art is not in the first commit: a blank placeholder image of the size of a
    /// look's picture stands in.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap CustomLook
        {
            get { return new Bitmap(160, 90); }
        }
    }
}
