/*
 * Serializable copy of a 2D double OFX keyframe with separate X and Y control points for the curve
 * before and after it.
 */
namespace VegasAPI
{
    using System.ComponentModel;
    using Sony.Vegas;
    
    public class OfxDouble2DKeyframe
      : OfxKeyframeBase<OfxDouble2D>
    {
        /// <summary>
        /// Null by default, and DefaultValue(null) lets XmlSerializer leave null points out of the
        /// XML.
        /// </summary>
        [DefaultValue(null)]
        public OfxControlPoint NextControlPointX;
    
        [DefaultValue(null)]
        public OfxControlPoint NextControlPointY;
    
        [DefaultValue(null)]
        public OfxControlPoint PrevControlPointX;
    
        [DefaultValue(null)]
        public OfxControlPoint PrevControlPointY;
    
        public OfxDouble2DKeyframe()
        {
        }
    
        internal OfxDouble2DKeyframe(OFXDouble2DKeyframe key)
        {
            Time = key.Time;
            Interpolation = key.Interpolation;
            Value = new OfxDouble2D(key.Value);
            // Control points are copied only for Path or Bezier interpolation; for any other type
            // all four stay null. Both next and previous points are copied for Path too.
            if (Interpolation == OFXInterpolationType.Path || Interpolation == OFXInterpolationType.Bezier)
            {
                NextControlPointX = new OfxControlPoint(key.NextControlPointX);
                NextControlPointY = new OfxControlPoint(key.NextControlPointY);
                PrevControlPointX = new OfxControlPoint(key.PrevControlPointX);
                PrevControlPointY = new OfxControlPoint(key.PrevControlPointY);
            }
        }
    }
}
