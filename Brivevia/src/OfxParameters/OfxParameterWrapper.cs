/*
 * Gives every numeric OFX parameter kind one interface for reading, writing and editing keyframes,
 * whatever its concrete generic class. The constructor records the declared type and keeps one
 * typed reference to match it. Every later member switches on that stored type to reach the same
 * reference, and the shared Get and Set helpers hold the null-time rule for all six kinds. Values
 * pass in and out as OfxValue, so a caller's value must box the same CLR type the parameter uses.
 */
using System.Collections.Generic;
using System.Linq;
using ScriptPortal.Vegas;
using OfxValues;

namespace OfxParameters
{
	public class OfxParameterWrapper
	{
		/// <summary>
		/// Set once in the constructor; later switches rely on it to pick the one typed field that
		/// is not null.
		/// </summary>
		private readonly OFXParameterType parameterType;
		private readonly OFXIntegerParameter integerParameter;
		private readonly OFXInteger2DParameter integer2DParameter;
		private readonly OFXInteger3DParameter integer3DParameter;
		private readonly OFXDoubleParameter doubleParameter;
		private readonly OFXDouble2DParameter double2DParameter;
		private readonly OFXDouble3DParameter double3DParameter;

		/// <summary>
		/// Keeps a typed view of the parameter matching its declared type; the casts assume
		/// ParameterType agrees with the concrete class.
		/// </summary>
		public OfxParameterWrapper(OFXParameter parameter)
		{
			parameterType = parameter.ParameterType;
			switch (parameterType)
			{
				case OFXParameterType.Integer:
					integerParameter = (OFXIntegerParameter)parameter;
					return;
				case OFXParameterType.Integer2D:
					integer2DParameter = (OFXInteger2DParameter)parameter;
					return;
				case OFXParameterType.Integer3D:
					integer3DParameter = (OFXInteger3DParameter)parameter;
					return;
				case OFXParameterType.Double:
					doubleParameter = (OFXDoubleParameter)parameter;
					return;
				case OFXParameterType.Double2D:
					double2DParameter = (OFXDouble2DParameter)parameter;
					return;
				case OFXParameterType.Double3D:
					double3DParameter = (OFXDouble3DParameter)parameter;
					return;
				// Parameter kinds other than integer and double scalars or vectors cannot be
				// wrapped and throw.
				default:
					throw new ao.OfxException((string)du.StringTable.acea(), new object[0]);
			}
		}

		/// <summary>
		/// The value at the time; a null time reads the static value.
		/// </summary>
		public OfxValue GetValue(Timecode time)
		{
			switch (parameterType)
			{
				case OFXParameterType.Integer: return new OfxValue(Get(integerParameter, time));
				case OFXParameterType.Integer2D: return new OfxValue(Get(integer2DParameter, time));
				case OFXParameterType.Integer3D: return new OfxValue(Get(integer3DParameter, time));
				case OFXParameterType.Double: return new OfxValue(Get(doubleParameter, time));
				case OFXParameterType.Double2D: return new OfxValue(Get(double2DParameter, time));
				// The default branch serves Double3D: the constructor throws for every kind
				// outside the six handled ones, so no other type can reach here.
				default: return new OfxValue(Get(double3DParameter, time));
			}
		}

		/// <summary>
		/// Writes a keyframe at the time, or the static value when the time is null. A value of
		/// another type than the parameter's throws InvalidCastException.
		/// </summary>
		public void SetValue(OfxValue value, Timecode time)
		{
			switch (parameterType)
			{
				// Unboxing does no conversion: an OfxValue made from 3.0 holds a boxed double, so
				// writing it to an Integer parameter fails at this cast instead of storing 3.
				case OFXParameterType.Integer: Set(integerParameter, (int)value.Value, time); break;
				case OFXParameterType.Integer2D: Set(integer2DParameter, (OFXInteger2D)value.Value, time); break;
				case OFXParameterType.Integer3D: Set(integer3DParameter, (OFXInteger3D)value.Value, time); break;
				case OFXParameterType.Double: Set(doubleParameter, (double)value.Value, time); break;
				case OFXParameterType.Double2D: Set(double2DParameter, (OFXDouble2D)value.Value, time); break;
				default: Set(double3DParameter, (OFXDouble3D)value.Value, time); break;
			}
		}

		/// <summary>
		/// Each read builds a fresh list, so later edits to the parameter do not show in a list
		/// already taken; OfxKeyframeBinding.Time reads it again after Remove and SetValue to find
		/// the moved keyframe.
		/// </summary>
		public IList<OFXKeyframe> Keyframes
		{
			get
			{
				switch (parameterType)
				{
					case OFXParameterType.Integer: return integerParameter.Keyframes.Cast<OFXKeyframe>().ToList();
					case OFXParameterType.Integer2D: return integer2DParameter.Keyframes.Cast<OFXKeyframe>().ToList();
					case OFXParameterType.Integer3D: return integer3DParameter.Keyframes.Cast<OFXKeyframe>().ToList();
					case OFXParameterType.Double: return doubleParameter.Keyframes.Cast<OFXKeyframe>().ToList();
					case OFXParameterType.Double2D: return double2DParameter.Keyframes.Cast<OFXKeyframe>().ToList();
					default: return double3DParameter.Keyframes.Cast<OFXKeyframe>().ToList();
				}
			}
		}

		/// <summary>
		/// The keyframe is cast to the concrete keyframe class for this parameter's kind, so a
		/// keyframe of another kind throws InvalidCastException.
		/// </summary>
		public void Remove(OFXKeyframe keyframe)
		{
			switch (parameterType)
			{
				case OFXParameterType.Integer: integerParameter.Keyframes.Remove((OFXIntegerKeyframe)keyframe); break;
				case OFXParameterType.Integer2D: integer2DParameter.Keyframes.Remove((OFXInteger2DKeyframe)keyframe); break;
				case OFXParameterType.Integer3D: integer3DParameter.Keyframes.Remove((OFXInteger3DKeyframe)keyframe); break;
				case OFXParameterType.Double: doubleParameter.Keyframes.Remove((OFXDoubleKeyframe)keyframe); break;
				case OFXParameterType.Double2D: double2DParameter.Keyframes.Remove((OFXDouble2DKeyframe)keyframe); break;
				default: double3DParameter.Keyframes.Remove((OFXDouble3DKeyframe)keyframe); break;
			}
		}

		/// <summary>
		/// The constraint lets one method serve all six parameter classes; for an Integer
		/// parameter, T is int.
		/// </summary>
		private static T Get<T, K>(OFXParameter<T, K> parameter, Timecode time) where K : OFXKeyframe<T>, new()
		{
			return time == null ? parameter.Value : parameter.GetValueAtTime(time);
		}

		/// <summary>
		/// Mirrors Get: a null time writes the static value, and any other time goes to
		/// SetValueAtTime.
		/// </summary>
		private static void Set<T, K>(OFXParameter<T, K> parameter, T value, Timecode time) where K : OFXKeyframe<T>, new()
		{
			if (time == null)
				parameter.Value = value;
			else
				parameter.SetValueAtTime(time, value);
		}
	}
}
