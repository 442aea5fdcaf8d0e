/*
 * Serializable copy of a 2D integer OFX keyframe: time, interpolation and a wrapped OfxInteger2D
 * value, with no control points; the parameterless constructor leaves all fields at defaults.
 */
namespace VegasAPI
{
    using Sony.Vegas;
    
    public class OfxInteger2DKeyframe
      : OfxKeyframeBase<OfxInteger2D>
    {
        public OfxInteger2DKeyframe()
        {
        }
    
        internal OfxInteger2DKeyframe(Timecode time, OFXInterpolationType interpolation, OFXInteger2D value)
        {
            Time = time;
            Interpolation = interpolation;
            Value = new OfxInteger2D(value);
        }

        internal OfxInteger2DKeyframe(OFXInteger2DKeyframe key) :
          this(key.Time, key.Interpolation, key.Value)
        {
        }
    }
}
