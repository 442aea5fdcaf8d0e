using ScriptPortal.Vegas;

namespace OfxKeyframes
{
	/// <summary>
	/// Pairs an OFX parameter with one of its keyframes.
	/// </summary>
	public class OfxKeyframeBinding : sh.ParameterKeyBase
	{
		private readonly OFXParameter parameter;
		private readonly OFXKeyframe keyframe;

		public OfxKeyframeBinding(OFXParameter parameter, OFXKeyframe keyframe)
		{
			this.parameter = parameter;
			this.keyframe = keyframe;
		}
	}
}
