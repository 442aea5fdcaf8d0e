/*
 * Converts a 3D integer OFX parameter to a serializable form and back, copying keyframes in only
 * when the host parameter is animated.
 */
namespace VegasAPI
{
    using Sony.Vegas;
    
    public class OfxInteger3DParameter
      : OfxParameter<OfxInteger3D, OfxInteger3DKeyframe>
    {
        public OfxInteger3DParameter()
        {
        }

        internal OfxInteger3DParameter(OFXParameter<OFXInteger3D, OFXInteger3DKeyframe> param)
        {
            Name = param.Name;
            Type = param.ParameterType;
            Value = new OfxInteger3D(param.Value);
            if (param.IsAnimated)
                foreach (var key in param.Keyframes)
                    Keyframes.Add(new OfxInteger3DKeyframe(key));
        }

        /// <summary>
        /// A null Value keeps the host value; each keyframe with a value sets the host X, Y and Z
        /// at its time and then, if a host keyframe is found there, its interpolation. No control
        /// points are carried.
        /// </summary>
        internal void ApplyInteger3D(OFXInteger3DParameter param)
        {
            if (Value != null)
                param.Value = new OFXInteger3D() { X = Value.X, Y = Value.Y, Z = Value.Z };
            if (Keyframes.Count > 0)
            {
                param.IsAnimated = true;
                foreach (var key in Keyframes)
                    if (key.Value != null)
                    {
                        param.SetValueAtTime(key.Time, new OFXInteger3D() { X = key.Value.X, Y = key.Value.Y, Z = key.Value.Z });
                        var key_ = FindKeyframe<OFXInteger3DKeyframe>(param.Keyframes, key.Time);
                        if (key_ != null)
                            key_.Interpolation = key.Interpolation;
                    }
            }
        }
    }
}
