/*
 * Serializable copy of a 3D double OFX keyframe with separate X, Y and Z control points for the
 * curve before and after it.
 */
namespace VegasAPI
{
    using System.ComponentModel;
    using Sony.Vegas;
    
    public class OfxDouble3DKeyframe
      : OfxKeyframeBase<OfxDouble3D>
    {
        /// <summary>
        /// Null by default; DefaultValue(null) lets XmlSerializer leave unset points out of the
        /// XML.
        /// </summary>
        [DefaultValue(null)]
        public OfxControlPoint NextControlPointX;
    
        [DefaultValue(null)]
        public OfxControlPoint NextControlPointY;

        [DefaultValue(null)]
        public OfxControlPoint NextControlPointZ;

        [DefaultValue(null)]
        public OfxControlPoint PrevControlPointX;
    
        [DefaultValue(null)]
        public OfxControlPoint PrevControlPointY;
    
        [DefaultValue(null)]
        public OfxControlPoint PrevControlPointZ;
    
        public OfxDouble3DKeyframe()
        {
        }
    
        internal OfxDouble3DKeyframe(OFXDouble3DKeyframe key)
        {
            Time = key.Time;
            Interpolation = key.Interpolation;
            Value = new OfxDouble3D(key.Value);
            // All six control points are copied only for Path or Bezier interpolation, previous
            // points included for Path; any other type leaves them null.
            if (Interpolation == OFXInterpolationType.Path || Interpolation == OFXInterpolationType.Bezier)
            {
                NextControlPointX = new OfxControlPoint(key.NextControlPointX);
                NextControlPointY = new OfxControlPoint(key.NextControlPointY);
                NextControlPointZ = new OfxControlPoint(key.NextControlPointZ);
                PrevControlPointX = new OfxControlPoint(key.PrevControlPointX);
                PrevControlPointY = new OfxControlPoint(key.PrevControlPointY);
                PrevControlPointZ = new OfxControlPoint(key.PrevControlPointZ);
            }
        }
    }
}
