/*
 * Serializable copy of a color OFX keyframe; RGB and RGBA host keyframes both feed the same
 * constructor, which wraps the host color in a new OfxColor.
 */
namespace VegasAPI
{
    using Sony.Vegas;
    
    public class OfxColorKeyframe
      : OfxKeyframeBase<OfxColor>
    {
        public OfxColorKeyframe()
        {
        }

        internal OfxColorKeyframe(Timecode time, OFXInterpolationType interpolation, OFXColor value)
        {
            Time = time;
            Interpolation = interpolation;
            Value = new OfxColor(value);
        }

        internal OfxColorKeyframe(OFXRGBKeyframe key) :
          this(key.Time, key.Interpolation, key.Value)
        {
        }

        internal OfxColorKeyframe(OFXRGBAKeyframe key) :
          this(key.Time, key.Interpolation, key.Value)
        {
        }
    }
}
