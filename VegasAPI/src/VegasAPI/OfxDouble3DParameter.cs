/*
 * Converts a 3D double OFX parameter to a serializable form and back. Reading copies name, type
 * and value, and takes keyframes only when the host parameter is animated. ApplyDouble3D pushes
 * the value and each keyframe back, marking the host animated whenever at least one keyframe
 * exists.
 */
namespace VegasAPI
{
    using Sony.Vegas;
    
    public class OfxDouble3DParameter
      : OfxParameter<OfxDouble3D, OfxDouble3DKeyframe>
    {
        public OfxDouble3DParameter()
        {
        }

        internal OfxDouble3DParameter(OFXParameter<OFXDouble3D, OFXDouble3DKeyframe> param)
        {
            Name = param.Name;
            Type = param.ParameterType;
            Value = new OfxDouble3D(param.Value);
            if (param.IsAnimated)
                foreach (var key in param.Keyframes)
                    Keyframes.Add(new OfxDouble3DKeyframe(key));
        }
    
        /// <summary>
        /// Writes onto an existing host parameter without clearing it: a null Value keeps the host
        /// value, keyframes with a null value are skipped, and host keyframes at other times stay
        /// as they are.
        /// </summary>
        internal void ApplyDouble3D(OFXDouble3DParameter param)
        {
            if (Value != null)
                param.Value = new OFXDouble3D() { X = Value.X, Y = Value.Y, Z = Value.Z };
            if (Keyframes.Count > 0)
            {
                // Only set when there is at least one keyframe, so an empty list leaves the host's
                // animation flag as it was.
                param.IsAnimated = true;
                foreach (var key in Keyframes)
                    if (key.Value != null)
                    {
                        param.SetValueAtTime(key.Time, new OFXDouble3D() { X = key.Value.X, Y = key.Value.Y, Z = key.Value.Z });
                        // Looked up right after SetValueAtTime at the same time; when nothing is
                        // found, the interpolation and control points of that key are dropped.
                        var key_ = FindKeyframe<OFXDouble3DKeyframe>(param.Keyframes, key.Time);
                        if (key_ != null)
                        {
                            key_.Interpolation = key.Interpolation;
                            // For Path and Bezier the next X, Y and Z points are written, the
                            // previous ones only for Bezier. Each null point is skipped, so the
                            // host keeps its own.
                            if (key.Interpolation == OFXInterpolationType.Path ||
                                key.Interpolation == OFXInterpolationType.Bezier)
                            {
                                if (key.NextControlPointX != null)
                                    key_.NextControlPointX =
                                        new OFXControlPoint(key.NextControlPointX.Time, key.NextControlPointX.Value);
                                if (key.NextControlPointY != null)
                                    key_.NextControlPointY =
                                        new OFXControlPoint(key.NextControlPointY.Time, key.NextControlPointY.Value);
                                if (key.NextControlPointZ != null)
                                    key_.NextControlPointZ =
                                        new OFXControlPoint(key.NextControlPointZ.Time, key.NextControlPointZ.Value);
                                if (key.Interpolation == OFXInterpolationType.Bezier)
                                {
                                    if (key.PrevControlPointX != null)
                                        key_.PrevControlPointX =
                                            new OFXControlPoint(key.PrevControlPointX.Time, key.PrevControlPointX.Value);
                                    if (key.PrevControlPointY != null)
                                        key_.PrevControlPointY =
                                            new OFXControlPoint(key.PrevControlPointY.Time, key.PrevControlPointY.Value);
                                    if (key.PrevControlPointZ != null)
                                        key_.PrevControlPointZ =
                                            new OFXControlPoint(key.PrevControlPointZ.Time, key.PrevControlPointZ.Value);
                                }
                            }
                        }
                    }
            }
        }
    }
}
