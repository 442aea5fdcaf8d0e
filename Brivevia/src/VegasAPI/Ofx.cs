/*
 * Mirrors OFX effect parameters and their keyframes from the Vegas scripting API into plain
 * classes whose public fields carry XML serialization attributes, and writes them back to live
 * parameters. Each parameter class has an internal constructor that reads name, type and value,
 * plus every keyframe when the source both can animate and is animated. Its CopyTo method sets the
 * value, marks the target animated if any keyframes are held, and writes each keyframe with
 * SetValueAtTime. It then patches interpolation, and for curves the control points, on the
 * keyframe FindAtTime returns for that time. The ntsc flag routes every written keyframe time
 * through TimeConverter.FromVegasTime, and choice parameters travel as integer indexes with -1 for
 * no choice.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ScriptPortal.Vegas;

namespace VegasAPI
{
	/// <summary>
	/// Serves both integer parameters and choice parameters, which are stored as the index of the
	/// chosen entry.
	/// </summary>
	public class OfxIntegerParameter : OfxParameter<int, OfxIntegerKeyframe>
	{
		public OfxIntegerParameter()
		{
		
		}
		/// <summary>
		/// Shared by both converting constructors through chaining, so name, type and value are set
		/// before keyframes are added.
		/// </summary>
		private OfxIntegerParameter(string name, OFXParameterType type, int val)
		{
			Name = name;
			Type = type;
			Value = val;
		}
		
		internal OfxIntegerParameter(OFXParameter<int, OFXIntegerKeyframe> param) 
			: this(param.Name, param.ParameterType, param.Value)
		{
			if (param.CanAnimate && param.IsAnimated)
			{
				foreach (var kf in param.Keyframes)
				{
					Keyframes.Add(new OfxIntegerKeyframe(kf));
				}
			}
		}
		/// <summary>
		/// A selected choice at index 3 is stored as 3 and a null choice as -1. Keyframes whose
		/// choice is null are skipped, so every keyframe read here holds a real index.
		/// </summary>
		internal OfxIntegerParameter(OFXParameter<OFXChoice, OFXChoiceKeyframe> param) :
			this(param.Name, param.ParameterType, param.Value != null ? param.Value.Index : -1)
		{
			if (param.CanAnimate && param.IsAnimated)
			{
				foreach (var kf in param.Keyframes)
				{
					if (kf.Value != null)
						Keyframes.Add(new OfxIntegerKeyframe(kf));
				}
			}
		}
		
		
		/// <summary>
		/// The value is written before the keyframes. Each keyframe's interpolation is patched only
		/// after SetValueAtTime has created it, so the lookup has something to find; if FindAtTime
		/// returns null, that keyframe keeps the interpolation the target gave it.
		/// </summary>
		internal void CopyToIntegerParameter(OFXIntegerParameter param, bool ntsc)
		{
			param.Value = Value;
			if (Keyframes.Count > 0)
			{
				param.IsAnimated = true;
				foreach (var kf in Keyframes)
				{
					// The converted time is computed once and used both for writing and for the
					// lookup, so the lookup searches the same instant that was written.
					var time = ntsc ? TimeConverter.FromVegasTime(kf.Time) : kf.Time;
					param.SetValueAtTime(time, kf.Value);
					// Keyframes with None interpolation skip the lookup and keep whatever
					// interpolation the target assigns.
					if (kf.Interpolation != OFXInterpolationType.None)
					{
						var vkf = FindAtTime(param.Keyframes, time);
						if (vkf != null)
						{
							vkf.Interpolation = kf.Interpolation;
						}
					}
					
				}
			}
		}
		/// <summary>
		/// Value and every keyframe value must be -1 or a valid index into param.Choices. For
		/// example, Value 2 selects param.Choices[2], while -1 leaves the target's current choice
		/// untouched.
		/// </summary>
		internal void CopyToChoiceParameter(OFXChoiceParameter param, bool ntsc)
		{
			if (Value != -1)
				param.Value = param.Choices[Value];
			if (Keyframes.Count > 0)
			{
				param.IsAnimated = true;
				foreach (var kf in Keyframes)
				{
					// A -1 keyframe has no choice to write, so it is dropped entirely rather than
					// written at its time.
					if (kf.Value != -1)
					{
						var time = ntsc ? TimeConverter.FromVegasTime(kf.Time) : kf.Time;
						param.SetValueAtTime(time, param.Choices[kf.Value]);
						if (kf.Interpolation != OFXInterpolationType.None)
						{
							var vkf = FindAtTime(param.Keyframes, time);
							if (vkf != null)
							{
								vkf.Interpolation = kf.Interpolation;
							}
						}
					}
				}
			}
		}
	}
	public class OfxInteger2DParameter : OfxParameter<OfxInteger2D, OfxInteger2DKeyframe>
	{
		public OfxInteger2DParameter()
		{
			
		}
		/// <summary>
		/// The source value is wrapped in a new OfxInteger2D so this object does not hold the API's
		/// own value object.
		/// </summary>
		internal OfxInteger2DParameter(OFXParameter<OFXInteger2D, OFXInteger2DKeyframe> param)
		{
			Name = param.Name;
			Type = param.ParameterType;
			Value = new OfxInteger2D(param.Value);
			if (param.CanAnimate && param.IsAnimated)
			{
				foreach (var kf in param.Keyframes)
				{
					Keyframes.Add(new OfxInteger2DKeyframe(kf));
				}
			}
		}
		/// <summary>
		/// A null Value, possible when built by the parameterless constructor, leaves the target's
		/// value untouched. Fresh OFXInteger2D objects are built from the components for the value
		/// and each keyframe.
		/// </summary>
		internal void CopyToInteger2DParameter(OFXInteger2DParameter param, bool ntsc)
		{
			if (Value != null)
				param.Value = new OFXInteger2D() { X = Value.X, Y = Value.Y };
			if (Keyframes.Count > 0)
			{
				param.IsAnimated = true;
				foreach (var kf in Keyframes)
				{
					// Keyframes without a value are skipped, so the target gets no keyframe at
					// that time.
					if (kf.Value != null)
					{
						var time = ntsc ? TimeConverter.FromVegasTime(kf.Time) : kf.Time;
						param.SetValueAtTime(time, new OFXInteger2D() { X = kf.Value.X, Y = kf.Value.Y });
						if (kf.Interpolation != OFXInterpolationType.None)
						{
							var vkf = FindAtTime(param.Keyframes, time);
							if (vkf != null)
							{
								vkf.Interpolation = kf.Interpolation;
							}
						}
					}
					
				}
			}
		}
	}
	public class OfxInteger3DParameter : OfxParameter<OfxInteger3D, OfxInteger3DKeyframe>
	{
		public OfxInteger3DParameter()
		{
			
		}
		internal OfxInteger3DParameter(OFXParameter<OFXInteger3D, OFXInteger3DKeyframe> param)
		{
			Name = param.Name;
			Type = param.ParameterType;
			Value = new OfxInteger3D(param.Value);
			if (param.CanAnimate && param.IsAnimated)
			{
				foreach (var kf in param.Keyframes)
				{
					Keyframes.Add(new OfxInteger3DKeyframe(kf));
				}
			}
		}
		/// <summary>
		/// Works like the 2D version with a third component. Null values and null keyframe values
		/// are skipped in the same way.
		/// </summary>
		internal void CopyToInteger3DParameter(OFXInteger3DParameter param, bool ntsc)
		{
			if (Value != null)
				param.Value = new OFXInteger3D() { X = Value.X, Y = Value.Y, Z = Value.Z };
			if (Keyframes.Count > 0)
			{
				param.IsAnimated = true;
				foreach (var kf in Keyframes)
				{
					if (kf.Value != null)
					{
						var time = ntsc ? TimeConverter.FromVegasTime(kf.Time) : kf.Time;
						param.SetValueAtTime(time, new OFXInteger3D() { X = kf.Value.X, Y = kf.Value.Y, Z = kf.Value.Z });
						if (kf.Interpolation != OFXInterpolationType.None)
						{
							var vkf = FindAtTime(param.Keyframes, time);
							if (vkf != null)
							{
								vkf.Interpolation = kf.Interpolation;
							}
						}
					}
					
				}
			}
		}
	}
	public class OfxDoubleParameter : OfxParameter<double, OfxDoubleKeyframe>
	{
		public OfxDoubleParameter()
		{
			
		}
		internal OfxDoubleParameter(OFXParameter<double, OFXDoubleKeyframe> param)
		{
			Name = param.Name;
			Type = param.ParameterType;
			Value = param.Value;
			if (param.CanAnimate && param.IsAnimated)
			{
				foreach (var kf in param.Keyframes)
				{
					Keyframes.Add(new OfxDoubleKeyframe(kf));
				}
			}
		}
		/// <summary>
		/// Beyond the integer version, curve keyframes also restore their control points onto the
		/// target keyframe found at the written time.
		/// </summary>
		internal void CopyToDoubleParameter(OFXDoubleParameter param, bool ntsc)
		{
			param.Value = Value;
			if (Keyframes.Count > 0)
			{
				param.IsAnimated = true;
				foreach (var kf in Keyframes)
				{
					var time = ntsc ? TimeConverter.FromVegasTime(kf.Time) : kf.Time;
					param.SetValueAtTime(time, kf.Value);
					if (kf.Interpolation != OFXInterpolationType.None)
					{
						var vkf = FindAtTime(param.Keyframes, time);
						if (vkf != null)
						{
							vkf.Interpolation = kf.Interpolation;

							// Control points are only meaningful for Bezier and Hermite curves;
							// other interpolation types stop after setting the type.
							if (kf.Interpolation == OFXInterpolationType.Bezier
								|| kf.Interpolation == OFXInterpolationType.Hermite)
							{
                                // Control points are shifted by the same amount the keyframe time
                                // moved. If conversion puts the keyframe 1 unit later than
                                // kf.Time, delta is 1 and a control point at x=500 is written at
                                // x=501, keeping its offset from the keyframe.
                                var delta = time - kf.Time;
								if (kf.NextControlPoint != null)
								{
									vkf.NextControlPoint = new OFXControlPoint(kf.NextControlPoint._x + delta, kf.NextControlPoint.Value);
								}
								// Bezier keyframes restore only the next control point; the
								// previous one is written back only for Hermite.
								if (kf.Interpolation == OFXInterpolationType.Hermite && kf.PrevControlPoint != null)
								{
									vkf.PrevControlPoint = new OFXControlPoint(kf.PrevControlPoint._x + delta, kf.PrevControlPoint.Value);
								} 
							}
						}
					}
					
				}
			}
		}
	}
	public class OfxDouble2DParameter : OfxParameter<OfxDouble2D, OfxDouble2DKeyframe>
	{
		public OfxDouble2DParameter()
		{
		
		}
		internal OfxDouble2DParameter(OFXParameter<OFXDouble2D, OFXDouble2DKeyframe> param)
		{
			Name = param.Name;
			Type = param.ParameterType;
			Value = new OfxDouble2D(param.Value);
			if (param.CanAnimate && param.IsAnimated)
			{
				foreach (var kf in param.Keyframes)
				{
					Keyframes.Add(new OfxDouble2DKeyframe(kf));
				}
			}
		}
		
		/// <summary>
		/// Same flow as the 1D double version, with control points kept separately for each axis.
		/// </summary>
		internal void CopyToDouble2DParameter(OFXDouble2DParameter param, bool ntsc)
		{
			if (Value != null)
				param.Value = new OFXDouble2D() { X = Value.X, Y = Value.Y };
			if (Keyframes.Count > 0)
			{
				param.IsAnimated = true;
				foreach (var kf in Keyframes)
				{
					if (kf.Value != null)
					{
						var time = ntsc ? TimeConverter.FromVegasTime(kf.Time) : kf.Time;
						param.SetValueAtTime(time, new OFXDouble2D() { X = kf.Value.X, Y = kf.Value.Y });
						if (kf.Interpolation != OFXInterpolationType.None)
						{
							var vkf = FindAtTime(param.Keyframes, time);
							if (vkf != null)
							{
								vkf.Interpolation = kf.Interpolation;

								// Each axis is restored only if its control point is non-null, so
								// a missing axis leaves the target's own point for that axis.
								if (kf.Interpolation == OFXInterpolationType.Bezier || kf.Interpolation == OFXInterpolationType.Hermite)
								{
                                    var delta = time - kf.Time;
									if (kf.NextControlPointX != null)
									{
										vkf.NextControlPointX = new OFXControlPoint(kf.NextControlPointX._x + delta, kf.NextControlPointX.Value);
									}
									if (kf.NextControlPointY != null)
									{
										vkf.NextControlPointY = new OFXControlPoint(kf.NextControlPointY._x + delta, kf.NextControlPointY.Value);
									}

									// As in the 1D version, previous control points are restored
									// only for Hermite.
									if (kf.Interpolation == OFXInterpolationType.Hermite)
									{
										if (kf.PrevControlPointX != null)
										{
											vkf.PrevControlPointX = new OFXControlPoint(kf.PrevControlPointX._x + delta, kf.PrevControlPointX.Value);
										}
										if (kf.PrevControlPointY != null)
										{
											vkf.PrevControlPointY = new OFXControlPoint(kf.PrevControlPointY._x + delta, kf.PrevControlPointY.Value);
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
	public class OfxDouble3DParameter : OfxParameter<OfxDouble3D, OfxDouble3DKeyframe>
	{
		public OfxDouble3DParameter()
		{
		
		}
		internal OfxDouble3DParameter(OFXParameter<OFXDouble3D, OFXDouble3DKeyframe> param)
		{
			Name = param.Name;
			Type = param.ParameterType;
			Value = new OfxDouble3D(param.Value);
			if (param.CanAnimate && param.IsAnimated)
			{
				foreach (var kf in param.Keyframes)
				{
					Keyframes.Add(new OfxDouble3DKeyframe(kf));
				}
			}
		}
		
		/// <summary>
		/// Extends the 2D flow to a Z axis. The value and control points of each axis are copied
		/// independently, under the same null and interpolation rules.
		/// </summary>
		internal void CopyToDouble3DParameter(OFXDouble3DParameter param, bool ntsc)
		{
			if (Value != null)
				param.Value = new OFXDouble3D() { X = Value.X, Y = Value.Y, Z = Value.Z };
			if (Keyframes.Count > 0)
			{
				param.IsAnimated = true;
				foreach (var kf in Keyframes)
				{
					if (kf.Value != null)
					{
						var time = ntsc ? TimeConverter.FromVegasTime(kf.Time) : kf.Time;
						param.SetValueAtTime(time, new OFXDouble3D() { X = kf.Value.X, Y = kf.Value.Y, Z = kf.Value.Z });
						if (kf.Interpolation != OFXInterpolationType.None)
						{
							var vkf = FindAtTime(param.Keyframes, time);
							if (vkf != null)
							{
								vkf.Interpolation = kf.Interpolation;

								if (kf.Interpolation == OFXInterpolationType.Bezier || kf.Interpolation == OFXInterpolationType.Hermite)
								{
                                    var delta = time - kf.Time;
									if (kf.NextControlPointX != null)
									{
										vkf.NextControlPointX = new OFXControlPoint(kf.NextControlPointX._x + delta, kf.NextControlPointX.Value);
									}
									if (kf.NextControlPointY != null)
									{
										vkf.NextControlPointY = new OFXControlPoint(kf.NextControlPointY._x + delta, kf.NextControlPointY.Value);
									}
									if (kf.NextControlPointZ != null)
									{
										vkf.NextControlPointZ = new OFXControlPoint(kf.NextControlPointZ._x + delta, kf.NextControlPointZ.Value);
									}

									if (kf.Interpolation == OFXInterpolationType.Hermite)
									{
										if (kf.PrevControlPointX != null)
										{
											vkf.PrevControlPointX = new OFXControlPoint(kf.PrevControlPointX._x + delta, kf.PrevControlPointX.Value);
										}
										if (kf.PrevControlPointY != null)
										{
											vkf.PrevControlPointY = new OFXControlPoint(kf.PrevControlPointY._x + delta, kf.PrevControlPointY.Value);
										}
										if (kf.PrevControlPointZ != null)
										{
											vkf.PrevControlPointZ = new OFXControlPoint(kf.PrevControlPointZ._x + delta, kf.PrevControlPointZ.Value);
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Base for every keyframe type: time, interpolation and a typed value, serialized with the
	/// time and interpolation as attributes and the value as an element.
	/// </summary>
	public class OfxKeyframeBase<T>
	{
        /// <summary>
        /// Time is kept as a raw nanosecond count under the XML attribute name "Time". The Time
        /// property below is the only place it converts to and from a Timecode.
        /// </summary>
        [XmlAttribute("Time")]
		public long TimeNanos;
		[XmlAttribute]
		public OFXInterpolationType Interpolation;
		[XmlElement]
		public T Value;

		/// <summary>
		/// Each read builds a new Timecode through TimeConverter.FromOfxTime. Assigning null stores
		/// 0 rather than throwing.
		/// </summary>
		internal Timecode Time
		{
			get { return TimeConverter.FromOfxTime(TimeNanos); }
			set { TimeNanos = (value != null) ? value.Nanos : 0; }
		}
	}

	/// <summary>
	/// Serves both string and custom keyframes, whose text is held as a ValidXmlString built with
	/// FromPlainString.
	/// </summary>
	public class OfxStringKeyframe : OfxKeyframeBase<Helpers.Xml.ValidXmlString>
	{
		public OfxStringKeyframe()
		{
		}
		internal OfxStringKeyframe(Timecode time, OFXInterpolationType interpolation, string val)
		{
			Time = time;
			Interpolation = interpolation;
			Value = Helpers.Xml.ValidXmlString.FromPlainString(val);
		}
		internal OfxStringKeyframe(OFXStringKeyframe kf)
			: this(kf.Time, kf.Interpolation, kf.Value)
		{ }
		internal OfxStringKeyframe(OFXCustomKeyframe kf)
			: this(kf.Time, kf.Interpolation, kf.Value)
		{ }
	}
	public class OfxBooleanKeyframe : OfxKeyframeBase<bool>
	{
		public OfxBooleanKeyframe()
		{
		
		}
		internal OfxBooleanKeyframe(Timecode time, OFXInterpolationType interpolation, bool val)
		{
			Time = time;
			Interpolation = interpolation;
			Value = val;
		}
		
		internal OfxBooleanKeyframe(OFXBooleanKeyframe kf) 
			: this(kf.Time, kf.Interpolation, kf.Value)
		{}
	}
	/// <summary>
	/// DefaultValue(null) lets XmlSerializer omit these fields while they are null, so keyframes
	/// without curve interpolation carry no control-point elements.
	/// </summary>
	public class OfxDoubleKeyframe : OfxKeyframeBase<double>
	{
		[DefaultValue(null)]
		public OfxControlPoint NextControlPoint;
		[DefaultValue(null)]
		public OfxControlPoint PrevControlPoint;

		public OfxDoubleKeyframe()
		{
		
		}
		/// <summary>
		/// Interpolation is assigned before the check below, so the check tests the copied type.
		/// </summary>
		internal OfxDoubleKeyframe(OFXDoubleKeyframe kf)
		{
			Time = kf.Time;
			Interpolation = kf.Interpolation;
			Value = kf.Value;

			// Only Hermite and Bezier keyframes copy control points; for any other type both stay
			// null.
			if (Interpolation == OFXInterpolationType.Hermite || Interpolation == OFXInterpolationType.Bezier)
			{
				NextControlPoint = new OfxControlPoint(kf.NextControlPoint);
				PrevControlPoint = new OfxControlPoint(kf.PrevControlPoint);
			}
		}
	}
	/// <summary>
	/// Holds one pair of control points per axis, since each component is curved independently.
	/// </summary>
	public class OfxDouble2DKeyframe : OfxKeyframeBase<OfxDouble2D>
	{
		[DefaultValue(null)]
		public OfxControlPoint NextControlPointX;
		[DefaultValue(null)]
		public OfxControlPoint NextControlPointY;
		[DefaultValue(null)]
		public OfxControlPoint PrevControlPointX;
		[DefaultValue(null)]
		public OfxControlPoint PrevControlPointY;

		public OfxDouble2DKeyframe()
		{
			
		}
		internal OfxDouble2DKeyframe(OFXDouble2DKeyframe kf)
		{
			Time = kf.Time;
			Interpolation = kf.Interpolation;
			Value = new OfxDouble2D(kf.Value);

			// For non-curve interpolation all four control points stay null and are omitted from
			// the XML.
			if (Interpolation == OFXInterpolationType.Hermite || Interpolation == OFXInterpolationType.Bezier)
			{
				NextControlPointX = new OfxControlPoint(kf.NextControlPointX);
				NextControlPointY = new OfxControlPoint(kf.NextControlPointY);
				PrevControlPointX = new OfxControlPoint(kf.PrevControlPointX);
				PrevControlPointY = new OfxControlPoint(kf.PrevControlPointY);
			}
		}
	}
	/// <summary>
	/// Same layout as the 2D keyframe with a Z pair added. All six points stay null unless the
	/// interpolation is Hermite or Bezier.
	/// </summary>
	public class OfxDouble3DKeyframe : OfxKeyframeBase<OfxDouble3D>
	{
		[DefaultValue(null)]
		public OfxControlPoint NextControlPointX;
		[DefaultValue(null)]
		public OfxControlPoint NextControlPointY;
		[DefaultValue(null)]
		public OfxControlPoint NextControlPointZ;
		[DefaultValue(null)]
		public OfxControlPoint PrevControlPointX;
		[DefaultValue(null)]
		public OfxControlPoint PrevControlPointY;
		[DefaultValue(null)]
		public OfxControlPoint PrevControlPointZ;

		public OfxDouble3DKeyframe()
		{
			
		}
		internal OfxDouble3DKeyframe(OFXDouble3DKeyframe kf)
		{
			Time = kf.Time;
			Interpolation = kf.Interpolation;
			Value = new OfxDouble3D(kf.Value);

			if (Interpolation == OFXInterpolationType.Hermite || Interpolation == OFXInterpolationType.Bezier)
			{
				NextControlPointX = new OfxControlPoint(kf.NextControlPointX);
				NextControlPointY = new OfxControlPoint(kf.NextControlPointY);
				NextControlPointZ = new OfxControlPoint(kf.NextControlPointZ);
				PrevControlPointX = new OfxControlPoint(kf.PrevControlPointX);
				PrevControlPointY = new OfxControlPoint(kf.PrevControlPointY);
				PrevControlPointZ = new OfxControlPoint(kf.PrevControlPointZ);
			}
		}
	}
	/// <summary>
	/// Also stores choice keyframes, where the value is the choice index and -1 means no choice.
	/// </summary>
	public class OfxIntegerKeyframe : OfxKeyframeBase<int>
	{
		public OfxIntegerKeyframe()
		{
			
		}
		internal OfxIntegerKeyframe(Timecode time, OFXInterpolationType interpolation, int val)
		{
			Time = time;
			Interpolation = interpolation;
			Value = val;
		}

		internal OfxIntegerKeyframe(OFXIntegerKeyframe kf)
			: this(kf.Time, kf.Interpolation, kf.Value) 
		{ }
		/// <summary>
		/// A null choice becomes -1, which CopyToChoiceParameter later skips when writing keyframes
		/// back.
		/// </summary>
		internal OfxIntegerKeyframe(Timecode time, OFXInterpolationType interpolation, OFXChoice val)
			: this(time, interpolation, val != null ? val.Index : -1)
		{ }
		internal OfxIntegerKeyframe(OFXChoiceKeyframe kf) :
			this(kf.Time, kf.Interpolation, kf.Value != null ? kf.Value.Index : -1)
		{ }
	}
	public class OfxInteger2DKeyframe : OfxKeyframeBase<OfxInteger2D>
	{
		public OfxInteger2DKeyframe()
		{
			
		}
		/// <summary>
		/// The API value is wrapped in a new OfxInteger2D rather than stored as is.
		/// </summary>
		internal OfxInteger2DKeyframe(Timecode time, OFXInterpolationType interpolation, OFXInteger2D val)
		{
			Time = time;
			Interpolation = interpolation;
			Value = new OfxInteger2D(val);
		}

		internal OfxInteger2DKeyframe(OFXInteger2DKeyframe kf)
			: this(kf.Time, kf.Interpolation, kf.Value)
		{ }
	}
	public class OfxInteger3DKeyframe : OfxKeyframeBase<OfxInteger3D>
	{
		public OfxInteger3DKeyframe()
		{
			
		}
		/// <summary>
		/// The API value is wrapped in a new OfxInteger3D, in the same way as the 2D keyframe.
		/// </summary>
		internal OfxInteger3DKeyframe(Timecode time, OFXInterpolationType interpolation, OFXInteger3D val)
		{
			Time = time;
			Interpolation = interpolation;
			Value = new OfxInteger3D(val);
		}

		internal OfxInteger3DKeyframe(OFXInteger3DKeyframe kf)
			: this(kf.Time, kf.Interpolation, kf.Value)
		{ }
	}
	
}
