/*
 * Serializable copy of a 3D integer OFX keyframe: time, interpolation and a wrapped OfxInteger3D
 * value, with no control points; the parameterless constructor leaves all fields at defaults.
 */
namespace VegasAPI
{
    using Sony.Vegas;
    
    public class OfxInteger3DKeyframe
      : OfxKeyframeBase<OfxInteger3D>
    {
        public OfxInteger3DKeyframe()
        {
        }
    
        internal OfxInteger3DKeyframe(Timecode time, OFXInterpolationType interpolation, OFXInteger3D value)
        {
            Time = time;
            Interpolation = interpolation;
            Value = new OfxInteger3D(value);
        }

        internal OfxInteger3DKeyframe(OFXInteger3DKeyframe key) :
          this(key.Time, key.Interpolation, key.Value)
        {
        }
    }
}
