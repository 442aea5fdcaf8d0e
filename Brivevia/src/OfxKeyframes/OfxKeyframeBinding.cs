using System.Linq;
using ScriptPortal.Vegas;

namespace OfxKeyframes
{
	/// <summary>
	/// Pairs an OFX parameter with one of its keyframes.
	/// </summary>
	public class OfxKeyframeBinding : sh.ParameterKeyBase
	{
		private readonly OFXParameter parameter;
		private OFXKeyframe keyframe;

		public OfxKeyframeBinding(OFXParameter parameter, OFXKeyframe keyframe)
		{
			this.parameter = parameter;
			this.keyframe = keyframe;
		}

		/// <summary>
		/// The keyframe's value, read and written through the parameter at the keyframe's time.
		/// </summary>
		public object Value
		{
			get { return new OfxParameters.OfxParameterWrapper(parameter).GetValue(keyframe.Time).Value; }
			set { new OfxParameters.OfxParameterWrapper(parameter).SetValue(new OfxValues.OfxValue(value), keyframe.Time); }
		}

		/// <summary>
		/// Where the keyframe sits; setting it moves the keyframe's value to the new time.
		/// </summary>
		public Timecode Time
		{
			get { return keyframe.Time; }
			set
			{
				OfxParameters.OfxParameterWrapper wrapper = new OfxParameters.OfxParameterWrapper(parameter);
				OfxValues.OfxValue moved = wrapper.GetValue(keyframe.Time);
				wrapper.Remove(keyframe);
				wrapper.SetValue(moved, value);
				keyframe = wrapper.Keyframes.First(k => k.Time == value);
			}
		}
	}
}
