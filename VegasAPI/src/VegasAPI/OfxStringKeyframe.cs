/*
 * Serializable copy of a string-valued OFX keyframe; string and custom host keyframes both go
 * through one constructor, so both keep their value as a plain string.
 */
namespace VegasAPI
{
    using Sony.Vegas;
    
    public class OfxStringKeyframe
      : OfxKeyframeBase<string>
    {
        public OfxStringKeyframe()
        {
        }
    
        internal OfxStringKeyframe(Timecode time, OFXInterpolationType interpolation, string value)
        {
            Time = time;
            Interpolation = interpolation;
            Value = value;
        }
    
        internal OfxStringKeyframe(OFXStringKeyframe key) :
          this(key.Time, key.Interpolation, key.Value)
        {
        }
    
        internal OfxStringKeyframe(OFXCustomKeyframe key) :
          this(key.Time, key.Interpolation, key.Value)
        {
        }
    }
}
