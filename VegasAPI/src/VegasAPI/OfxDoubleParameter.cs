/*
 * Converts a scalar double OFX parameter to a serializable form and back: the constructor copies
 * name, type, value and, for animated parameters, keyframes, and ApplyDouble writes them onto a
 * host parameter.
 */
namespace VegasAPI
{
    using Sony.Vegas;
    
    public class OfxDoubleParameter
      : OfxParameter<double, OfxDoubleKeyframe>
    {
        public OfxDoubleParameter()
        {
        }
    
        internal OfxDoubleParameter(OFXParameter<double, OFXDoubleKeyframe> param)
        {
            Name = param.Name;
            Type = param.ParameterType;
            Value = param.Value;
            if (param.IsAnimated)
                foreach (var key in param.Keyframes)
                    Keyframes.Add(new OfxDoubleKeyframe(key));
        }
    
        internal void ApplyDouble(OFXDoubleParameter param)
        {
            // A double cannot be null, so unlike the vector versions the value is always written
            // and every keyframe is applied.
            param.Value = Value;
            if (Keyframes.Count > 0)
            {
                param.IsAnimated = true;
                foreach (var key in Keyframes)
                {
                    param.SetValueAtTime(key.Time, key.Value);
                    // The host keyframe at key.Time is fetched after SetValueAtTime; when none is
                    // found, only the value at that time is written.
                    var key_ = FindKeyframe<OFXDoubleKeyframe>(param.Keyframes, key.Time);
                    if (key_ != null)
                    {
                        key_.Interpolation = key.Interpolation;
                        if (key.Interpolation == OFXInterpolationType.Path ||
                            key.Interpolation == OFXInterpolationType.Bezier)
                        {
                            if (key.NextControlPoint != null)
                                key_.NextControlPoint =
                                    new OFXControlPoint(key.NextControlPoint.Time, key.NextControlPoint.Value);
                            // Path writes just the next control point, Bezier also the previous
                            // one; a null point leaves the host keyframe's point unchanged.
                            if (key.Interpolation == OFXInterpolationType.Bezier)
                                if (key.PrevControlPoint != null)
                                    key_.PrevControlPoint =
                                        new OFXControlPoint(key.PrevControlPoint.Time, key.PrevControlPoint.Value);
                        }
                    }
                }
            }
        }
    }
}
