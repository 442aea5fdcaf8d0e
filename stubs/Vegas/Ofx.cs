// Stand-in for the host API (ScriptPortal.Vegas): plug-ins, effects and the OFX parameter model.
// A plug-in node carries the parameters (with their default values) that each new effect of it
// gets as copies of its own; a parameter keeps its value and, when animated, keyframes by time.
using System;
using System.Collections.Generic;

namespace ScriptPortal.Vegas
{
    public enum OFXParameterType { Boolean, Choice, Custom, Double, Double2D, Double3D, Integer, Integer2D, Integer3D, RGB, RGBA, String }

    public enum OFXInterpolationType { Linear, Path, Bezier }

    public partial class Vegas
    {
        public PlugInNode VideoFX { get; } = new PlugInNode("Video FX", null, false);
    }

    public partial class PlugInNode : List<PlugInNode>
    {
        public PlugInNode(string name, string uniqueID, bool isOFX)
        {
            Name = name;
            UniqueID = uniqueID;
            IsOFX = isOFX;
            Parameters = new List<OFXParameter>();
        }

        public string Name { get; private set; }
        public string UniqueID { get; private set; }
        public bool IsOFX { get; private set; }
        /// <summary>The stand-in's own: the parameters each new effect of this plug-in starts with.</summary>
        public List<OFXParameter> Parameters { get; private set; }

        public PlugInNode GetChildByUniqueID(string uniqueID)
        {
            foreach (PlugInNode child in this)
            {
                PlugInNode found = child.UniqueID == uniqueID ? child : child.GetChildByUniqueID(uniqueID);
                if (found != null) return found;
            }
            return null;
        }
    }

    public partial class Effect
    {
        public Effect(PlugInNode plugIn)
        {
            PlugIn = plugIn;
            if (plugIn.IsOFX) OFXEffect = new OFXEffect(plugIn.Parameters.ConvertAll(p => p.Copy()));
        }

        public PlugInNode PlugIn { get; private set; }
        public bool Bypass { get; set; }
        public string Preset { get; set; }
        public OFXEffect OFXEffect { get; private set; }
    }

    public partial class Effects : List<Effect>
    {
        public Effect AddEffect(PlugInNode plugIn)
        {
            Effect effect = new Effect(plugIn);
            Add(effect);
            return effect;
        }
    }

    public partial class OFXEffect
    {
        public OFXEffect(List<OFXParameter> parameters) { Parameters = parameters; }
        public List<OFXParameter> Parameters { get; private set; }
        /// <summary>The parameter with this name, or null.</summary>
        public OFXParameter this[string name] { get { return Parameters.Find(p => p.Name == name); } }
        /// <summary>Tells the host that the values changed; the stand-in has no view to redraw.</summary>
        public void AllParametersChanged() { }
    }

    public abstract partial class OFXParameter
    {
        protected OFXParameter(string name, OFXParameterType type)
        {
            Name = name;
            Label = name;
            ParameterType = type;
        }

        public string Name { get; private set; }
        public string Label { get; set; }
        public OFXParameterType ParameterType { get; private set; }
        public abstract bool IsAnimated { get; set; }
        internal abstract OFXParameter Copy();
    }

    public abstract partial class OFXParameter<T, K> : OFXParameter where K : OFXKeyframe<T>, new()
    {
        private List<K> keyframes = new List<K>();

        protected OFXParameter(string name, OFXParameterType type, T value) : base(name, type) { Value = value; }

        public T Value { get; set; }
        public List<K> Keyframes { get { return keyframes; } }

        /// <summary>Turning animation off drops the keyframes.</summary>
        public override bool IsAnimated
        {
            get { return animated; }
            set { animated = value; if (!value) keyframes.Clear(); }
        }
        private bool animated;

        /// <summary>Sets the keyframe at the time, adding it in time order when there is none.</summary>
        public void SetValueAtTime(Timecode time, T value)
        {
            K keyframe = keyframes.Find(k => k.Time == time);
            if (keyframe == null)
            {
                keyframe = new K { Time = time };
                keyframes.Add(keyframe);
                keyframes.Sort((a, b) => a.Time.CompareTo(b.Time));
            }
            keyframe.Value = value;
            animated = true;
        }

        /// <summary>The value at the time: the last keyframe at or before it (the first one before
        /// them all), or the static value when not animated; the stand-in does not interpolate.</summary>
        public T GetValueAtTime(Timecode time)
        {
            if (!animated || keyframes.Count == 0)
                return Value;
            K found = keyframes.FindLast(k => k.Time <= time);
            return (found ?? keyframes[0]).Value;
        }

        internal override OFXParameter Copy()
        {
            OFXParameter<T, K> copy = (OFXParameter<T, K>)MemberwiseClone();
            copy.keyframes = new List<K>();
            copy.animated = false;
            return copy;
        }
    }

    public partial class OFXKeyframe
    {
        public Timecode Time { get; internal set; }
        public OFXInterpolationType Interpolation { get; set; }
    }

    public partial class OFXKeyframe<T> : OFXKeyframe
    {
        public T Value { get; internal set; }
    }

    public partial class OFXControlPoint
    {
        public OFXControlPoint(Timecode time, double value) { Time = time; Value = value; }
        public Timecode Time { get; private set; }
        public double Value { get; private set; }
    }

    public partial class OFXColor
    {
        public OFXColor(double r, double g, double b) : this(r, g, b, 1) { }
        public OFXColor(double r, double g, double b, double a) { R = r; G = g; B = b; A = a; }
        public double R { get; private set; }
        public double G { get; private set; }
        public double B { get; private set; }
        public double A { get; private set; }
    }

    public partial class OFXChoice
    {
        public OFXChoice(int index, string name) { Index = index; Name = name; }
        public int Index { get; private set; }
        public string Name { get; private set; }
    }

    public partial struct OFXInteger2D { public int X; public int Y; }
    public partial struct OFXInteger3D { public int X; public int Y; public int Z; }
    public partial struct OFXDouble2D { public double X; public double Y; }
    public partial struct OFXDouble3D { public double X; public double Y; public double Z; }

    public partial class OFXBooleanKeyframe : OFXKeyframe<bool> { }
    public partial class OFXStringKeyframe : OFXKeyframe<string> { }
    public partial class OFXCustomKeyframe : OFXKeyframe<string> { }
    public partial class OFXChoiceKeyframe : OFXKeyframe<OFXChoice> { }
    public partial class OFXIntegerKeyframe : OFXKeyframe<int> { }
    public partial class OFXInteger2DKeyframe : OFXKeyframe<OFXInteger2D> { }
    public partial class OFXInteger3DKeyframe : OFXKeyframe<OFXInteger3D> { }
    public partial class OFXRGBKeyframe : OFXKeyframe<OFXColor> { }
    public partial class OFXRGBAKeyframe : OFXKeyframe<OFXColor> { }

    public partial class OFXDoubleKeyframe : OFXKeyframe<double>
    {
        public OFXControlPoint NextControlPoint { get; set; }
        public OFXControlPoint PrevControlPoint { get; set; }
    }

    public partial class OFXDouble2DKeyframe : OFXKeyframe<OFXDouble2D>
    {
        public OFXControlPoint NextControlPointX { get; set; }
        public OFXControlPoint NextControlPointY { get; set; }
        public OFXControlPoint PrevControlPointX { get; set; }
        public OFXControlPoint PrevControlPointY { get; set; }
    }

    public partial class OFXDouble3DKeyframe : OFXKeyframe<OFXDouble3D>
    {
        public OFXControlPoint NextControlPointX { get; set; }
        public OFXControlPoint NextControlPointY { get; set; }
        public OFXControlPoint NextControlPointZ { get; set; }
        public OFXControlPoint PrevControlPointX { get; set; }
        public OFXControlPoint PrevControlPointY { get; set; }
        public OFXControlPoint PrevControlPointZ { get; set; }
    }

    public partial class OFXBooleanParameter : OFXParameter<bool, OFXBooleanKeyframe>
    {
        public OFXBooleanParameter(string name, bool value) : base(name, OFXParameterType.Boolean, value) { }
    }

    public partial class OFXStringParameter : OFXParameter<string, OFXStringKeyframe>
    {
        public OFXStringParameter(string name, string value) : base(name, OFXParameterType.String, value) { }
    }

    public partial class OFXCustomParameter : OFXParameter<string, OFXCustomKeyframe>
    {
        public OFXCustomParameter(string name, string value) : base(name, OFXParameterType.Custom, value) { }
    }

    public partial class OFXChoiceParameter : OFXParameter<OFXChoice, OFXChoiceKeyframe>
    {
        /// <summary>The first choice is the value.</summary>
        public OFXChoiceParameter(string name, params string[] choices) : base(name, OFXParameterType.Choice, null)
        {
            Choices = new List<OFXChoice>();
            foreach (string choice in choices) Choices.Add(new OFXChoice(Choices.Count, choice));
            Value = Choices[0];
        }

        public List<OFXChoice> Choices { get; private set; }
    }

    public partial class OFXIntegerParameter : OFXParameter<int, OFXIntegerKeyframe>
    {
        public OFXIntegerParameter(string name, int value) : base(name, OFXParameterType.Integer, value) { }
    }

    public partial class OFXInteger2DParameter : OFXParameter<OFXInteger2D, OFXInteger2DKeyframe>
    {
        public OFXInteger2DParameter(string name, OFXInteger2D value) : base(name, OFXParameterType.Integer2D, value) { }
    }

    public partial class OFXInteger3DParameter : OFXParameter<OFXInteger3D, OFXInteger3DKeyframe>
    {
        public OFXInteger3DParameter(string name, OFXInteger3D value) : base(name, OFXParameterType.Integer3D, value) { }
    }

    public partial class OFXDoubleParameter : OFXParameter<double, OFXDoubleKeyframe>
    {
        public OFXDoubleParameter(string name, double value) : base(name, OFXParameterType.Double, value) { }
    }

    public partial class OFXDouble2DParameter : OFXParameter<OFXDouble2D, OFXDouble2DKeyframe>
    {
        public OFXDouble2DParameter(string name, OFXDouble2D value) : base(name, OFXParameterType.Double2D, value) { }
    }

    public partial class OFXDouble3DParameter : OFXParameter<OFXDouble3D, OFXDouble3DKeyframe>
    {
        public OFXDouble3DParameter(string name, OFXDouble3D value) : base(name, OFXParameterType.Double3D, value) { }
    }

    public partial class OFXRGBParameter : OFXParameter<OFXColor, OFXRGBKeyframe>
    {
        public OFXRGBParameter(string name, OFXColor value) : base(name, OFXParameterType.RGB, value) { }
    }

    public partial class OFXRGBAParameter : OFXParameter<OFXColor, OFXRGBAKeyframe>
    {
        public OFXRGBAParameter(string name, OFXColor value) : base(name, OFXParameterType.RGBA, value) { }
    }
}
