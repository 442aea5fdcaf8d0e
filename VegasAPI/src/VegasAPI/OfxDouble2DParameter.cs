/*
 * Converts a 2D double OFX parameter to a serializable form and back. The internal constructor
 * copies name, type and value, plus keyframes only when the host parameter is animated;
 * ApplyDouble2D writes the stored value and keyframes onto a host parameter.
 */
namespace VegasAPI
{
    using Sony.Vegas;
    
    public class OfxDouble2DParameter
      : OfxParameter<OfxDouble2D, OfxDouble2DKeyframe>
    {
        public OfxDouble2DParameter()
        {
        }
    
        internal OfxDouble2DParameter(OFXParameter<OFXDouble2D, OFXDouble2DKeyframe> param)
        {
            Name = param.Name;
            Type = param.ParameterType;
            Value = new OfxDouble2D(param.Value);
            if (param.IsAnimated)
                foreach (var key in param.Keyframes)
                    Keyframes.Add(new OfxDouble2DKeyframe(key));
        }
    
        /// <summary>
        /// Values and keyframes are only added or overwritten: host keyframes at times not in
        /// Keyframes are left untouched, and a null Value leaves the host value as it was.
        /// </summary>
        internal void ApplyDouble2D(OFXDouble2DParameter param)
        {
            if (Value != null)
                param.Value = new OFXDouble2D() { X = Value.X, Y = Value.Y };
            if (Keyframes.Count > 0)
            {
                param.IsAnimated = true;
                // Keyframes with a null value are skipped entirely, including their interpolation
                // and control points.
                foreach (var key in Keyframes)
                    if (key.Value != null)
                    {
                        param.SetValueAtTime(key.Time, new OFXDouble2D() { X = key.Value.X, Y = key.Value.Y });
                        // The host keyframe is looked up at the same time right after
                        // SetValueAtTime; if none is found, interpolation and control points are
                        // not written.
                        var key_ = FindKeyframe<OFXDouble2DKeyframe>(param.Keyframes, key.Time);
                        if (key_ != null)
                        {
                            key_.Interpolation = key.Interpolation;
                            if (key.Interpolation == OFXInterpolationType.Path ||
                                key.Interpolation == OFXInterpolationType.Bezier)
                            {
                                if (key.NextControlPointX != null)
                                    key_.NextControlPointX =
                                        new OFXControlPoint(key.NextControlPointX.Time, key.NextControlPointX.Value);
                                if (key.NextControlPointY != null)
                                    key_.NextControlPointY =
                                        new OFXControlPoint(key.NextControlPointY.Time, key.NextControlPointY.Value);
                                // Path copies only the next control points; previous points are
                                // written only for Bezier. A null point keeps whatever the host
                                // keyframe already has.
                                if (key.Interpolation == OFXInterpolationType.Bezier)
                                {
                                    if (key.PrevControlPointX != null)
                                        key_.PrevControlPointX =
                                            new OFXControlPoint(key.PrevControlPointX.Time, key.PrevControlPointX.Value);
                                    if (key.PrevControlPointY != null)
                                        key_.PrevControlPointY =
                                            new OFXControlPoint(key.PrevControlPointY.Time, key.PrevControlPointY.Value);
                                }
                            }
                        }
                    }
            }
        }
    }
}
