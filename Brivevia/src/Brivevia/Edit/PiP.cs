/*
 * Holds one picture-in-picture state: delay, flip, rotation, anchor position and scale, defaulting
 * to middle-center at scale 50, matching the DefaultValue attributes so omitted XML values restore
 * them.
 */
using System.ComponentModel;
using System.Drawing;
using VegasAPI;

namespace Brivevia.Edit
{
    public class PiP
    {
        #region Fields

        [DefaultValue(0)]
        public int Delay;
        [DefaultValue(FlipMode.None)]
        public FlipMode Flip;
        [DefaultValue(0)]
        public int Rotation;
        [DefaultValue(ContentAlignment.MiddleCenter)]
        public ContentAlignment Position = ContentAlignment.MiddleCenter;
        [DefaultValue(50)]
        public int Scale = 50;

        #endregion
    }
}
