/*
 * Converts a 2D integer OFX parameter to a serializable form and back, copying keyframes in only
 * when the host parameter is animated.
 */
namespace VegasAPI
{
    using Sony.Vegas;
    
    public class OfxInteger2DParameter
      : OfxParameter<OfxInteger2D, OfxInteger2DKeyframe>
    {
        public OfxInteger2DParameter()
        {
        }

        internal OfxInteger2DParameter(OFXParameter<OFXInteger2D, OFXInteger2DKeyframe> param)
        {
            Name = param.Name;
            Type = param.ParameterType;
            Value = new OfxInteger2D(param.Value);
            if (param.IsAnimated)
                foreach (var key in param.Keyframes)
                    Keyframes.Add(new OfxInteger2DKeyframe(key));
        }

        /// <summary>
        /// A null Value keeps the host value; each keyframe with a value sets the host value at its
        /// time and then, if a host keyframe is found there, its interpolation. No control points
        /// are carried for integer types.
        /// </summary>
        internal void ApplyInteger2D(OFXInteger2DParameter param)
        {
            if (Value != null)
                param.Value = new OFXInteger2D() { X = Value.X, Y = Value.Y };
            if (Keyframes.Count > 0)
            {
                param.IsAnimated = true;
                foreach (var key in Keyframes)
                    if (key.Value != null)
                    {
                        param.SetValueAtTime(key.Time, new OFXInteger2D() { X = key.Value.X, Y = key.Value.Y });
                        var key_ = FindKeyframe<OFXInteger2DKeyframe>(param.Keyframes, key.Time);
                        if (key_ != null)
                            key_.Interpolation = key.Interpolation;
                    }
            }
        }
    }
}
