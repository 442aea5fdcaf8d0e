/*
 * A serializable model of OFX effect chains: an OfxPackage holds OfxPlugIns, and each plug-in
 * holds typed parameters with a static value and optional keyframes. Capturing goes from live
 * effects into this model: bypassed effects are skipped and each parameter is copied by its OFX
 * type. Applying goes the other way: the plug-in is found by ID, an effect is found or added, and
 * each saved parameter is written onto the host parameter with the same name. The *Specified
 * properties let XmlSerializer leave out empty lists, and failures are wrapped in OfxException
 * with plug-in and parameter context.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;
using Sony.Vegas;
using Brivevia.LooksInterfaces;
using App.Localization;
using ao;
using cp;
using hb;

namespace VegasAPI
{
    public class OfxPackage
    {
        /// <summary>
        /// Each plug-in is written as a repeated PlugIn element directly under the package, with no
        /// wrapping list element.
        /// </summary>
        [XmlElement("PlugIn")]
        public List<OfxPlugIn> PlugIns;

        /// <summary>
        /// XmlSerializer reads a public bool property named after a member plus "Specified" to
        /// decide whether to write that member, so a null or empty PlugIns list is left out of the
        /// XML.
        /// </summary>
        [XmlIgnore]
        public bool PlugInsSpecified
        {
            get { return this.PlugIns != null && this.PlugIns.Count > 0; }
        }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor. The list starts empty so
        /// ApplyToEffects can iterate without a null check.
        /// </summary>
        public OfxPackage()
        {
            this.PlugIns = new List<OfxPlugIn>();
        }

        /// <summary>
        /// Captures effects in enumeration order. Each kept effect goes through the OfxPlugIn
        /// constructor, which throws OfxException for a non-OFX effect, so one such effect aborts
        /// the whole capture.
        /// </summary>
        public OfxPackage(IEnumerable<Effect> effects)
        {
            this.PlugIns = new List<OfxPlugIn>();
            foreach (var effect in effects)
            {
                // A bypassed effect is not saved at all, not even its on/off state, so applying
                // the look never recreates it.
                if (!effect.Bypass)
                {
                    this.PlugIns.Add(new OfxPlugIn(effect));
                }
            }
        }

        /// <summary>
        /// Applies plug-ins in stored order. The first failure stops the loop with an OfxException,
        /// and plug-ins applied before it keep their changes.
        /// </summary>
        public void ApplyToEffects(Effects addTo, bool applyToFX)
        {
            foreach (OfxPlugIn plugin in this.PlugIns)
            {
                plugin.ApplyToEffects(addTo, applyToFX);
            }
        }
    }

    public class OfxPlugIn
    {
        /// <summary>
        /// Matched against the host's installed plug-ins by EffectFinder.FindPlugInNode when the
        /// look is applied.
        /// </summary>
        [XmlAttribute]
        public string ID;

        /// <summary>
        /// Used in the not-found error message; when it is null or empty, ID is shown instead.
        /// </summary>
        [XmlAttribute]
        [DefaultValue(null)]
        public string Name;

        /// <summary>
        /// Lets XmlSerializer omit the Parameters array when it is null or empty.
        /// </summary>
        [XmlIgnore]
        public bool ParametersSpecified
        {
            get { return this.Parameters != null && this.Parameters.Count > 0; }
        }

        /// <summary>
        /// The XmlArrayItem list names every concrete parameter class this list may hold, so
        /// XmlSerializer can write and read each one as an element named after its class. A
        /// parameter class not listed here can't be serialized in this list.
        /// </summary>
        [XmlArray]
        [XmlArrayItem(typeof(OfxDouble3DParameter))]
        [XmlArrayItem(typeof(OfxInteger3DParameter))]
        [XmlArrayItem(typeof(OfxInteger2DParameter))]
        [XmlArrayItem(typeof(OfxColorParameter))]
        [XmlArrayItem(typeof(OfxDoubleParameter))]
        [XmlArrayItem(typeof(OfxIntegerParameter))]
        [XmlArrayItem(typeof(OfxDouble2DParameter))]
        [XmlArrayItem(typeof(OfxBooleanParameter))]
        [XmlArrayItem(typeof(OfxStringParameter))]
        public List<OfxGenericParameter> Parameters = new List<OfxGenericParameter>();

        public OfxPlugIn()
        {
        }

        /// <summary>
        /// Copies the OFX state of a live effect. The two error headers are filled in as the work
        /// goes on, so the wrapped OfxException can name the plug-in and the parameter being read
        /// when something threw. Both stay empty if the failure comes before they are set.
        /// </summary>
        internal OfxPlugIn(Effect original)
        {
            this.Parameters = new List<OfxGenericParameter>();
            string ofxPluginErrHeader = string.Empty;
            string ofxParameterErrHeader = string.Empty;
            try
            {
                // A null effect is raised inside the try, so it reaches the caller wrapped as
                // OfxException like every other failure here.
                if (original == null)
                {
                    throw new ArgumentNullException((string)StringTable.DecodeStringAt10034Len12());
                }
                if (!original.PlugIn.IsOFX)
                {
                    throw new OfxException(StringTable.DecodeStringAt19690Len14());
                }
                this.ID = original.PlugIn.UniqueID;
                this.Name = original.PlugIn.Name;
                ofxPluginErrHeader = string.Format((string)StringTable.DecodeStringAt19542Len18(), original.PlugIn.Name, ID);
                foreach (OFXParameter parameter in original.OFXEffect.Parameters)
                {
                    // Rewritten for each parameter, so after a failure it holds the label and name
                    // of the parameter that threw.
                    ofxParameterErrHeader = string.Format((string)StringTable.DecodeStringAt19542Len18(), parameter.Label, parameter.Name);
                    // Each OFX parameter type maps to one serializable class: Choice is stored as
                    // an integer, Custom as a string, and RGB and RGBA both as OfxColorParameter.
                    // Any type not listed here falls through and is not saved.
                    switch (parameter.ParameterType)
                    {
                        case OFXParameterType.Boolean:
                            this.Parameters.Add(new OfxBooleanParameter((OFXBooleanParameter)parameter));
                            break;

                        case OFXParameterType.Custom:
                            this.Parameters.Add(new OfxStringParameter((OFXCustomParameter)parameter));
                            break;

                        case OFXParameterType.String:
                            this.Parameters.Add(new OfxStringParameter((OFXStringParameter)parameter));
                            break;

                        case OFXParameterType.Choice:
                            this.Parameters.Add(new OfxIntegerParameter((OFXChoiceParameter)parameter));
                            break;

                        case OFXParameterType.Integer:
                            this.Parameters.Add(new OfxIntegerParameter((OFXIntegerParameter)parameter));
                            break;

                        case OFXParameterType.Integer2D:
                            this.Parameters.Add(new OfxInteger2DParameter((OFXInteger2DParameter)parameter));
                            break;

                        case OFXParameterType.Integer3D:
                            this.Parameters.Add(new OfxInteger3DParameter((OFXInteger3DParameter)parameter));
                            break;

                        case OFXParameterType.Double:
                            this.Parameters.Add(new OfxDoubleParameter((OFXDoubleParameter)parameter));
                            break;

                        case OFXParameterType.Double2D:
                            this.Parameters.Add(new OfxDouble2DParameter((OFXDouble2DParameter)parameter));
                            break;

                        case OFXParameterType.Double3D:
                            this.Parameters.Add(new OfxDouble3DParameter((OFXDouble3DParameter)parameter));
                            break;

                        case OFXParameterType.RGB:
                            this.Parameters.Add(new OfxColorParameter((OFXRGBParameter)parameter));
                            break;

                        case OFXParameterType.RGBA:
                            this.Parameters.Add(new OfxColorParameter((OFXRGBAParameter)parameter));
                            break;
                    }
                }
            }
            catch (Exception exc)
            {
                // Wraps the cause together with both context headers; the inner exception is kept
                // as exc.
                throw new OfxException(exc, StringTable.DecodeStringAt19292Len74(), ofxPluginErrHeader, ofxParameterErrHeader);
            }
        }

        /// <summary>
        /// Finds or adds this plug-in in the target chain and then writes the saved parameters into
        /// it. Every failure, including a null chain, comes out as OfxException carrying the ID.
        /// </summary>
        internal void ApplyToEffects(Effects addTo, bool applyToFX)
        {
            try
            {
                if (addTo == null)
                {
                    throw new ArgumentNullException((string)StringTable.DecodeStringAt10034Len14());
                }
                // Looks up the plug-in by its unique ID. If the host doesn't have it, the look
                // can't be applied, and the message shows Name when one is available.
                var plugInNode = EffectFinder.FindPlugInNode(ID);
                if (plugInNode == null)
                {
                    throw new OfxException(StringTable.DecodeStringAt18158Len40(), string.IsNullOrEmpty(Name) ? ID : Name);
                }
                if (!plugInNode.IsOFX)
                {
                    throw new OfxException(StringTable.DecodeStringAt19690Len14());
                }
                // The null argument and applyToFX are passed through unchanged. When EffectFinder
                // returns null, no parameters are written and no error is raised.
                Effect item = EffectFinder.FindOrAddEffect(addTo, plugInNode, null, applyToFX);
                if (item != null)
                {
                    ApplyParameters(item.OFXEffect);
                }
            }
            catch (Exception exc)
            {
                throw new OfxException(exc, StringTable.DecodeStringAt17430Len60(), ID);
            }
        }

        /// <summary>
        /// Writes each saved parameter onto the same-named parameter of the target effect. The
        /// switch uses the stored Type, so the parameter's class must agree with it, and the host
        /// parameter must be of the matching OFX class; otherwise the cast throws and the exception
        /// is wrapped below. When the indexer yields null for a name, that parameter is skipped.
        /// </summary>
        internal void ApplyParameters(OFXEffect addTo)
        {
            string currentParameter = string.Empty;
            try
            {
                if (addTo == null)
                {
                    throw new ArgumentNullException((string)StringTable.DecodeStringAt10034Len12());
                }
                foreach (OfxGenericParameter param in Parameters)
                {
                    // Recorded before the write so the error message names the parameter that
                    // failed.
                    currentParameter = param.Name;
                    switch (param.Type)
                    {
                        case OFXParameterType.Boolean:
                            var valBool = (OFXBooleanParameter)addTo[param.Name];
                            if (valBool != null)
                            {
                                ((OfxBooleanParameter)param).WriteTo(valBool);
                            }
                            break;

                        case OFXParameterType.Custom:
                            var valCustom = (OFXCustomParameter)addTo[param.Name];
                            if (valCustom != null)
                            {
                                ((OfxStringParameter)param).WriteTo(valCustom);
                            }
                            break;

                        case OFXParameterType.String:
                            var valString = (OFXStringParameter)addTo[param.Name];
                            if (valString != null)
                            {
                                ((OfxStringParameter)param).WriteTo(valString);
                            }
                            break;

                        // Choice values were captured as OfxIntegerParameter, so they are restored
                        // through ApplyChoice, not ApplyInteger.
                        case OFXParameterType.Choice:
                            var valChoice = (OFXChoiceParameter)addTo[param.Name];
                            if (valChoice != null)
                            {
                                ((OfxIntegerParameter)param).ApplyChoice(valChoice);
                            }
                            break;

                        case OFXParameterType.Integer:
                            var valInt = (OFXIntegerParameter)addTo[param.Name];
                            if (valInt != null)
                            {
                                ((OfxIntegerParameter)param).ApplyInteger(valInt);
                            }
                            break;

                        case OFXParameterType.Integer2D:
                            var int2d = (OFXInteger2DParameter)addTo[param.Name];
                            if (int2d != null)
                            {
                                ((OfxInteger2DParameter)param).ApplyInteger2D(int2d);
                            }
                            break;

                        case OFXParameterType.Integer3D:
                            var int3d = (OFXInteger3DParameter)addTo[param.Name];
                            if (int3d != null)
                            {
                                ((OfxInteger3DParameter)param).ApplyInteger3D(int3d);
                            }
                            break;

                        case OFXParameterType.Double:
                            var dbl = (OFXDoubleParameter)addTo[param.Name];
                            if (dbl != null)
                            {
                                ((OfxDoubleParameter)param).ApplyDouble(dbl);
                            }
                            break;

                        case OFXParameterType.Double2D:
                            var dbl2D = (OFXDouble2DParameter)addTo[param.Name];
                            if (dbl2D != null)
                            {
                                ((OfxDouble2DParameter)param).ApplyDouble2D(dbl2D);
                            }
                            break;

                        case OFXParameterType.Double3D:
                            var dbl3D = (OFXDouble3DParameter)addTo[param.Name];
                            if (dbl3D != null)
                            {
                                ((OfxDouble3DParameter)param).ApplyDouble3D(dbl3D);
                            }
                            break;

                        case OFXParameterType.RGB:
                            var valRgb = (OFXRGBParameter)addTo[param.Name];
                            if (valRgb != null)
                            {
                                ((OfxColorParameter)param).WriteTo(valRgb);
                            }
                            break;

                        case OFXParameterType.RGBA:
                            var valRgba = (OFXRGBAParameter)addTo[param.Name];
                            if (valRgba != null)
                            {
                                ((OfxColorParameter)param).WriteTo(valRgba);
                            }
                            break;
                    }
                }
                // Notifies the effect once, after every saved parameter has been written. If any
                // write throws, this call is skipped.
                addTo.AllParametersChanged();
            }
            catch (Exception exc)
            {
                // The wrapped message names both the plug-in ID and the parameter being written
                // when the failure happened.
                throw new OfxException(exc, StringTable.DecodeStringAt16658Len82(), ID, currentParameter);
            }
        }
    }

    /// <summary>
    /// One point of an animation curve: a time in nanoseconds, stored as the XML attribute Time,
    /// and a value.
    /// </summary>
    public class OfxControlPoint
    {
        /// <summary>
        /// Because of DefaultValue, a time of 0 is left out of the XML, and a missing attribute
        /// reads back as the field's default of 0.
        /// </summary>
        [XmlAttribute("Time"), DefaultValue((long)0)]
        public long TimeNanos;

        [XmlAttribute]
        public double Value;

        /// <summary>
        /// Converts between the host Timecode and the stored nanoseconds. Setting null stores 0, so
        /// reading the property back gives the Timecode for 0 nanoseconds, not null.
        /// </summary>
        [XmlIgnore]
        internal Timecode Time
        {
            get
            {
                return TimecodeConverter.FromNanos(this.TimeNanos);
            }
            set
            {
                this.TimeNanos = value != null ? value.Nanos : 0;
            }
        }

        public OfxControlPoint()
        {
        }

        /// <summary>
        /// Goes through the Time setter, so a null host time becomes 0 nanoseconds.
        /// </summary>
        internal OfxControlPoint(OFXControlPoint original)
        {
            this.Time = original.Time;
            this.Value = original.Value;
        }
    }

    /// <summary>
    /// A pair of components written as the XML attributes X and Y; Ofx3DValue adds Z.
    /// </summary>
    public class Ofx2DValue<T>
    {
        [XmlAttribute]
        public T X;

        [XmlAttribute]
        public T Y;
    }

    public class Ofx3DValue<T> : Ofx2DValue<T>
    {
        [XmlAttribute]
        public T Z;
    }

    public class OfxInteger2D : Ofx2DValue<int>
    {
        public OfxInteger2D()
        {
        }

        /// <summary>
        /// Copies both components from the host value.
        /// </summary>
        internal OfxInteger2D(OFXInteger2D original)
        {
            this.X = original.X;
            this.Y = original.Y;
        }
    }

    public class OfxInteger3D : Ofx3DValue<int>
    {
        public OfxInteger3D()
        {
        }

        /// <summary>
        /// Copies all three components from the host value.
        /// </summary>
        internal OfxInteger3D(OFXInteger3D original)
        {
            X = original.X;
            Y = original.Y;
            Z = original.Z;
        }
    }

    public class OfxDouble2D : Ofx2DValue<double>
    {
        public OfxDouble2D()
        {
        }

        /// <summary>
        /// Copies both components from the host value.
        /// </summary>
        internal OfxDouble2D(OFXDouble2D original)
        {
            X = original.X;
            Y = original.Y;
        }
    }

    public class OfxDouble3D : Ofx3DValue<double>
    {
        public OfxDouble3D()
        {
        }

        /// <summary>
        /// Copies all three components from the host value.
        /// </summary>
        internal OfxDouble3D(OFXDouble3D original)
        {
            X = original.X;
            Y = original.Y;
            Z = original.Z;
        }
    }

    /// <summary>
    /// Color with components written as attributes. Alpha is kept here even for RGB parameters, but
    /// only RGBA targets read it back.
    /// </summary>
    public class OfxColor
    {
        [XmlAttribute]
        public double R;

        [XmlAttribute]
        public double G;

        [XmlAttribute]
        public double B;

        /// <summary>
        /// An alpha of 0 is left out of the XML; a missing A attribute reads back as 0.
        /// </summary>
        [XmlAttribute, DefaultValue((double)0)]
        public double A;


        public OfxColor()
        {
        }

        internal OfxColor(OFXColor original)
        {
            this.R = original.R;
            this.G = original.G;
            this.B = original.B;
            this.A = original.A;
        }
    }

    /// <summary>
    /// Base for all saved parameters. Name is matched against the host effect's parameter names,
    /// and Type picks the branch in OfxPlugIn.ApplyParameters.
    /// </summary>
    public class OfxGenericParameter
    {
        [XmlAttribute]
        public string Name;

        [XmlAttribute]
        public OFXParameterType Type;

        /// <summary>
        /// Linear search returning the first keyframe whose Time equals the given time, compared
        /// with ==. It returns default (null for these classes) when none matches or the list is
        /// empty.
        /// </summary>
        protected TKeyframe FindKeyframe<TKeyframe>(IList<TKeyframe> param, Timecode time) where TKeyframe : OFXKeyframe
        {
            foreach (TKeyframe keyf in param)
            {
                if (keyf.Time == time)
                {
                    return keyf;
                }
            }
            return default(TKeyframe);
        }
    }

    /// <summary>
    /// Adds a static value and a keyframe list to the base name and type. Keyframes are only filled
    /// when the host parameter was animated.
    /// </summary>
    public class OfxParameter<TValueType, TKeyframesType> : OfxGenericParameter
    {
        [XmlElement]
        public TValueType Value;

        /// <summary>
        /// Lets XmlSerializer omit Keyframes when it is null or empty.
        /// </summary>
        [XmlIgnore]
        public bool KeyframesSpecified
        {
            get { return this.Keyframes != null && this.Keyframes.Count > 0; }
        }

        [XmlArray]
        public List<TKeyframesType> Keyframes = new List<TKeyframesType>();
    }

    /// <summary>
    /// Holds both String and Custom parameters; Type records which one it came from and picks the
    /// WriteTo overload used on apply.
    /// </summary>
    public class OfxStringParameter : OfxParameter<string, OfxStringKeyframe>
    {
        // for deserialization
        public OfxStringParameter()
        {
        }

        /// <summary>
        /// Shared by both capturing constructors to set name, type and static value.
        /// </summary>
        OfxStringParameter(string name, OFXParameterType type, string value)
        {
            this.Name = name;
            this.Type = type;
            this.Value = value;
        }

        internal OfxStringParameter(OFXParameter<string, OFXStringKeyframe> original)
            : this(original.Name, original.ParameterType, original.Value)
        {
            // Keyframes are copied only when the parameter is animated; otherwise just the static
            // value is kept.
            if (original.IsAnimated)
            {
                foreach (var keyframe in original.Keyframes)
                {
                    this.Keyframes.Add(new OfxStringKeyframe(keyframe));
                }
            }
        }

        internal OfxStringParameter(OFXParameter<string, OFXCustomKeyframe> original)
            : this(original.Name, original.ParameterType, original.Value)
        {
            if (original.IsAnimated)
            {
                foreach (var keyframe in original.Keyframes)
                {
                    this.Keyframes.Add(new OfxStringKeyframe(keyframe));
                }
            }
        }

        /// <summary>
        /// Sets the static value first. If keyframes were saved, it turns animation on and sets
        /// each keyframe's value at its time, then finds that keyframe by time to copy its
        /// interpolation. With no saved keyframes, the host's IsAnimated flag is left as it was.
        /// </summary>
        internal void WriteTo(OFXStringParameter fltr)
        {
            ((OFXParameter<string, OFXStringKeyframe>)fltr).Value = this.Value;
            if (this.Keyframes.Count > 0)
            {
                ((OFXParameter)fltr).IsAnimated = true;
                foreach (OfxStringKeyframe keyf in this.Keyframes)
                {
                    ((OFXParameter<string, OFXStringKeyframe>)fltr).SetValueAtTime(keyf.Time, keyf.Value);
                    // Fetched again after SetValueAtTime, so the interpolation lands on the
                    // keyframe at exactly that time, if one is found.
                    OFXStringKeyframe keyofx = this.FindKeyframe(((OFXParameter<string, OFXStringKeyframe>)fltr).Keyframes, keyf.Time);
                    if ((object)keyofx != null)
                    {
                        ((OFXKeyframe)keyofx).Interpolation = keyf.Interpolation;
                    }
                }
            }
        }

        /// <summary>
        /// Same sequence as the String overload, but for a Custom parameter and its keyframe class.
        /// </summary>
        internal void WriteTo(OFXCustomParameter cust)
        {
            ((OFXParameter<string, OFXCustomKeyframe>)cust).Value = this.Value;
            if (this.Keyframes.Count > 0)
            {
                ((OFXParameter)cust).IsAnimated = true;
                foreach (OfxStringKeyframe keyf in this.Keyframes)
                {
                    ((OFXParameter<string, OFXCustomKeyframe>)cust).SetValueAtTime(keyf.Time, keyf.Value);
                    OFXCustomKeyframe keyofx = this.FindKeyframe(((OFXParameter<string, OFXCustomKeyframe>)cust).Keyframes, keyf.Time);
                    if ((object)keyofx != null)
                    {
                        ((OFXKeyframe)keyofx).Interpolation = keyf.Interpolation;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Boolean parameter; it copies name, type and value itself instead of using a shared
    /// constructor.
    /// </summary>
    public class OfxBooleanParameter : OfxParameter<bool, OfxBooleanKeyframe>
    {
        // for deserialization
        public OfxBooleanParameter()
        {
        }

        internal OfxBooleanParameter(OFXParameter<bool, OFXBooleanKeyframe> original)
        {
            this.Name = original.Name;
            this.Type = original.ParameterType;
            this.Value = original.Value;
            if (original.IsAnimated)
            {
                foreach (var keyframe in original.Keyframes)
                {
                    this.Keyframes.Add(new OfxBooleanKeyframe(keyframe));
                }
            }
        }

        /// <summary>
        /// Same order as the string writers: static value, then animation on, then each keyframe's
        /// value and interpolation.
        /// </summary>
        internal void WriteTo(OFXBooleanParameter bln)
        {
            ((OFXParameter<bool, OFXBooleanKeyframe>)bln).Value = this.Value;
            if (this.Keyframes.Count > 0)
            {
                ((OFXParameter)bln).IsAnimated = true;
                foreach (OfxBooleanKeyframe keyf in this.Keyframes)
                {
                    ((OFXParameter<bool, OFXBooleanKeyframe>)bln).SetValueAtTime(keyf.Time, keyf.Value);
                    OFXBooleanKeyframe keyofx = this.FindKeyframe(((OFXParameter<bool, OFXBooleanKeyframe>)bln).Keyframes, keyf.Time);
                    if ((object)keyofx != null)
                    {
                        ((OFXKeyframe)keyofx).Interpolation = keyf.Interpolation;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Holds both RGB and RGBA parameters in one class. Alpha is always captured, and the WriteTo
    /// overload picked by Type decides whether it is used.
    /// </summary>
    public class OfxColorParameter : OfxParameter<OfxColor, OfxColorKeyframe>
    {
        public OfxColorParameter()
        {
        }

        /// <summary>
        /// Wraps the host color so its components serialize as attributes.
        /// </summary>
        OfxColorParameter(string name, OFXParameterType type, OFXColor value)
        {
            this.Name = name;
            this.Type = type;
            this.Value = new OfxColor(value);
        }

        internal OfxColorParameter(OFXParameter<OFXColor, OFXRGBKeyframe> original)
            : this(original.Name, original.ParameterType, original.Value)
        {
            if (original.IsAnimated)
            {
                foreach (var keyframe in original.Keyframes)
                {
                    this.Keyframes.Add(new OfxColorKeyframe(keyframe));
                }
            }
        }

        internal OfxColorParameter(OFXParameter<OFXColor, OFXRGBAKeyframe> original)
            : this(original.Name, original.ParameterType, original.Value)
        {
            if (original.IsAnimated)
            {
                foreach (var keyframe in original.Keyframes)
                {
                    this.Keyframes.Add(new OfxColorKeyframe(keyframe));
                }
            }
        }

        /// <summary>
        /// Writes only R, G and B; any saved alpha is dropped. A null Value leaves the effect's
        /// current color unchanged, and keyframes with a null Value are skipped entirely,
        /// interpolation included.
        /// </summary>
        internal void WriteTo(OFXRGBParameter clr)
        {
            if (this.Value != null)
            {
                ((OFXParameter<OFXColor, OFXRGBKeyframe>)clr).Value = new OFXColor(this.Value.R, this.Value.G, this.Value.B);
            }
            if (this.Keyframes.Count > 0)
            {
                ((OFXParameter)clr).IsAnimated = true;
                foreach (OfxColorKeyframe keyf in this.Keyframes)
                {
                    if (keyf.Value != null)
                    {
                        ((OFXParameter<OFXColor, OFXRGBKeyframe>)clr).SetValueAtTime(keyf.Time, new OFXColor(keyf.Value.R, keyf.Value.G, keyf.Value.B));
                        OFXRGBKeyframe keyofx = this.FindKeyframe(((OFXParameter<OFXColor, OFXRGBKeyframe>)clr).Keyframes, keyf.Time);
                        if ((object)keyofx != null)
                        {
                            ((OFXKeyframe)keyofx).Interpolation = keyf.Interpolation;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same as the RGB overload but also writes alpha. A color saved without an A attribute is
        /// written here with alpha 0.
        /// </summary>
        internal void WriteTo(OFXRGBAParameter clra)
        {
            if (this.Value != null)
            {
                ((OFXParameter<OFXColor, OFXRGBAKeyframe>)clra).Value = new OFXColor(this.Value.R, this.Value.G, this.Value.B, this.Value.A);
            }
            if (this.Keyframes.Count > 0)
            {
                ((OFXParameter)clra).IsAnimated = true;
                foreach (OfxColorKeyframe keyf in this.Keyframes)
                {
                    if (keyf.Value != null)
                    {
                        ((OFXParameter<OFXColor, OFXRGBAKeyframe>)clra).SetValueAtTime(keyf.Time, new OFXColor(keyf.Value.R, keyf.Value.G, keyf.Value.B, keyf.Value.A));
                        OFXRGBAKeyframe keyofx = this.FindKeyframe(((OFXParameter<OFXColor, OFXRGBAKeyframe>)clra).Keyframes, keyf.Time);
                        if ((object)keyofx != null)
                        {
                            ((OFXKeyframe)keyofx).Interpolation = keyf.Interpolation;
                        }
                    }
                }
            }
        }
    }
}
