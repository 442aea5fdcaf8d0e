/*
 * Serializable copy of an integer OFX keyframe, also used for choice keyframes, whose choice is
 * stored as its index.
 */
namespace VegasAPI
{
    using Sony.Vegas;
    
    public class OfxIntegerKeyframe
      : OfxKeyframeBase<int>
    {
        public OfxIntegerKeyframe()
        {
        }
    
        internal OfxIntegerKeyframe(Timecode time, OFXInterpolationType interpolation, int value)
        {
            Time = time;
            Interpolation = interpolation;
            Value = value;
        }
    
        internal OfxIntegerKeyframe(OFXIntegerKeyframe key) :
          this(key.Time, key.Interpolation, key.Value)
        {
        }

        /// <summary>
        /// A null choice is stored as -1, the value ApplyChoice treats as no choice; a choice with
        /// Index 3 stores 3.
        /// </summary>
        internal OfxIntegerKeyframe(Timecode time, OFXInterpolationType interpolation, OFXChoice choice) :
          this(time, interpolation, choice != null ? choice.Index : -1)
        {
        }

        internal OfxIntegerKeyframe(OFXChoiceKeyframe key) :
          this(key.Time, key.Interpolation, key.Value != null ? key.Value.Index : -1)
        {
        }
    }
}
