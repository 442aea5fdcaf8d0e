/*
 * Serializable copy of a scalar double OFX keyframe with one control point on each side of it.
 */
namespace VegasAPI
{
    using System.ComponentModel;
    using Sony.Vegas;
    
    public class OfxDoubleKeyframe
      : OfxKeyframeBase<double>
    {
        [DefaultValue(null)]
        public OfxControlPoint NextControlPoint;
    
        [DefaultValue(null)]
        public OfxControlPoint PrevControlPoint;
    
        public OfxDoubleKeyframe()
        {
        }
    
        internal OfxDoubleKeyframe(OFXDoubleKeyframe key)
        {
            Time = key.Time;
            Interpolation = key.Interpolation;
            Value = key.Value;
            // Both control points are copied only for Path or Bezier interpolation; otherwise they
            // stay null and, through DefaultValue(null), are left out of the XML.
            if (Interpolation == OFXInterpolationType.Path || Interpolation == OFXInterpolationType.Bezier)
            {
                NextControlPoint = new OfxControlPoint(key.NextControlPoint);
                PrevControlPoint = new OfxControlPoint(key.PrevControlPoint);
            }
        }
    }
}
