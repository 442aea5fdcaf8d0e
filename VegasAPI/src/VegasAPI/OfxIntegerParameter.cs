/*
 * Converts integer and choice OFX parameters to one serializable integer form and back. A choice
 * is stored as its index, with -1 for none; ApplyInteger and ApplyChoice write the value and
 * keyframes onto the matching host parameter type.
 */
namespace VegasAPI
{
    using Sony.Vegas;
    
    public class OfxIntegerParameter
      : OfxParameter<int, OfxIntegerKeyframe>
    {
        public OfxIntegerParameter()
        {
        }

        /// <summary>
        /// Shared by both reading constructors, so each only has to add its keyframes.
        /// </summary>
        private OfxIntegerParameter(string name, OFXParameterType type, int value)
        {
            Name = name;
            Type = type;
            Value = value;
        }

        internal OfxIntegerParameter(OFXParameter<int, OFXIntegerKeyframe> param) :
          this(param.Name, param.ParameterType, param.Value)
        {
            if (param.IsAnimated)
                foreach (var key in param.Keyframes)
                    Keyframes.Add(new OfxIntegerKeyframe(key));
        }

        internal OfxIntegerParameter(OFXParameter<OFXChoice, OFXChoiceKeyframe> param) :
          this(param.Name, param.ParameterType, param.Value != null ? param.Value.Index : -1)
        {
            // Choice keyframes with a null value are left out rather than stored as -1.
            if (param.IsAnimated)
                foreach (var key in param.Keyframes)
                    if (key.Value != null)
                        Keyframes.Add(new OfxIntegerKeyframe(key));
        }

        internal void ApplyInteger(OFXIntegerParameter param)
        {
            param.Value = Value;
            if (Keyframes.Count > 0)
            {
                param.IsAnimated = true;
                foreach (var key in Keyframes)
                {
                    param.SetValueAtTime(key.Time, key.Value);
                    // Found after SetValueAtTime at the same time; only interpolation is copied,
                    // since integer keys have no control points.
                    var key_ = FindKeyframe<OFXIntegerKeyframe>(param.Keyframes, key.Time);
                    if (key_ != null)
                        key_.Interpolation = key.Interpolation;
                }
            }
        }

        /// <summary>
        /// The stored index maps back through param.Choices, e.g. Value 2 selects param.Choices[2];
        /// -1 leaves the host value, and keyframes holding -1 are skipped along with their
        /// interpolation.
        /// </summary>
        internal void ApplyChoice(OFXChoiceParameter param)
        {
            if (Value != -1)
                param.Value = param.Choices[Value];
            if (Keyframes.Count > 0)
            {
                param.IsAnimated = true;
                foreach (var key in Keyframes)
                    if (key.Value != -1)
                    {
                        param.SetValueAtTime(key.Time, param.Choices[key.Value]);
                        var key_ = FindKeyframe<OFXChoiceKeyframe>(param.Keyframes, key.Time);
                        if (key_ != null)
                            key_.Interpolation = key.Interpolation;
                    }
            }
        }
    }
}
