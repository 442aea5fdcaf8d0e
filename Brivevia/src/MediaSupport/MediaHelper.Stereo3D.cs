using System;
using ScriptPortal.Vegas;

namespace MediaSupport
{
	internal static partial class MediaHelper
	{
		/// <summary>
		/// The stream's stereo 3D input mode, read by name, since older hosts have no stereo 3D
		/// members; callers check the host version first.
		/// </summary>
		internal static VegasAPI.Stereo3DInputMode GetStereo3DMode(VideoStream stream)
		{
			return (VegasAPI.Stereo3DInputMode)Convert.ToInt32(Core.CoreLibrary.GetPropertyValue(typeof(VideoStream), stream, "Stereo3DInputMode"));
		}

		/// <summary>
		/// Whether the stream's left and right views are swapped, read by name like the mode.
		/// </summary>
		internal static bool GetStereo3DSwap(VideoStream stream)
		{
			return (bool)Core.CoreLibrary.GetPropertyValue(typeof(VideoStream), stream, "SwapStereoLeftRight");
		}
	}
}
