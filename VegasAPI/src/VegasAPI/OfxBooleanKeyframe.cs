/*
 * Serializable copy of a boolean OFX keyframe; the internal constructors take time, interpolation
 * and value from a host keyframe, while the parameterless one leaves all fields at their defaults.
 */
namespace VegasAPI
{
    using Sony.Vegas;
    
    public class OfxBooleanKeyframe
      : OfxKeyframeBase<bool>
    {
        public OfxBooleanKeyframe()
        {
        }
    
        internal OfxBooleanKeyframe(Timecode time, OFXInterpolationType interpolation, bool value)
        {
            Time = time;
            Interpolation = interpolation;
            Value = value;
        }
    
        internal OfxBooleanKeyframe(OFXBooleanKeyframe key) :
          this(key.Time, key.Interpolation, key.Value)
        {
        }
    }
}
