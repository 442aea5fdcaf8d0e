using System;
using ScriptPortal.Vegas;
using VegasAPI;

namespace App.Math.Constants
{
	/// <summary>
	/// Reading and setting the flip, size and rotation of pan/crop keyframes.
	/// </summary>
	internal static partial class AngleConstants
	{
		/// <summary>
		/// The flip of an unrotated box: horizontal when its right edge lies left of its left edge,
		/// vertical when its bottom lies above its top.
		/// </summary>
		public static FlipMode GetFlip(VideoMotionKeyframe keyframe)
		{
			bool horizontal = keyframe.TopRight.X < keyframe.TopLeft.X;
			bool vertical = keyframe.BottomLeft.Y < keyframe.TopLeft.Y;
			if (horizontal && vertical)
				return FlipMode.Both;
			if (horizontal)
				return FlipMode.Horizontal;
			return vertical ? FlipMode.Vertical : FlipMode.None;
		}

		public static FlipMode GetFlipMode(VideoMotionKeyframe keyframe)
		{
			return GetFlip(keyframe);
		}

		/// <summary>
		/// With absolute set the box ends up with exactly the given flip; otherwise the given flip
		/// is added to the one it has (flipping twice undoes it).
		/// </summary>
		public static void SetFlip(VideoMotionKeyframe keyframe, FlipMode mode, bool absolute)
		{
			FlipMode current = absolute ? GetFlip(keyframe) : FlipMode.None;
			bool horizontal = IsHorizontal(current) != IsHorizontal(mode);
			bool vertical = IsVertical(current) != IsVertical(mode);
			VideoMotionBounds b = keyframe.Bounds;
			if (horizontal)
				keyframe.Bounds = new VideoMotionBounds(b.TopRight, b.TopLeft, b.BottomLeft, b.BottomRight);
			b = keyframe.Bounds;
			if (vertical)
				keyframe.Bounds = new VideoMotionBounds(b.BottomLeft, b.BottomRight, b.TopRight, b.TopLeft);
		}

		private static bool IsHorizontal(FlipMode mode)
		{
			return mode == FlipMode.Horizontal || mode == FlipMode.Both;
		}

		private static bool IsVertical(FlipMode mode)
		{
			return mode == FlipMode.Vertical || mode == FlipMode.Both;
		}

		/// <summary>
		/// The length of the top edge.
		/// </summary>
		public static double GetWidth(VideoMotionKeyframe keyframe)
		{
			return Distance(keyframe.TopLeft, keyframe.TopRight);
		}

		/// <summary>
		/// The length of the left edge.
		/// </summary>
		public static double GetHeight(VideoMotionKeyframe keyframe)
		{
			return Distance(keyframe.TopLeft, keyframe.BottomLeft);
		}

		private static double Distance(VideoMotionVertex a, VideoMotionVertex b)
		{
			return System.Math.Sqrt((b.X - a.X) * (b.X - a.X) + (b.Y - a.Y) * (b.Y - a.Y));
		}

		/// <summary>
		/// The top-left corner of the box.
		/// </summary>
		public static VideoMotionVertex GetTopLeft(VideoMotionKeyframe keyframe)
		{
			return keyframe.TopLeft;
		}

		/// <summary>
		/// The width (X) and height (Y) of the box as it stands, unsigned.
		/// </summary>
		public static double GetOrientationX(VideoMotionKeyframe keyframe)
		{
			return GetWidth(keyframe);
		}

		public static double GetOrientationY(VideoMotionKeyframe keyframe)
		{
			return GetHeight(keyframe);
		}

		/// <summary>
		/// Turns the box by the angle in degrees, or (relative off) to that angle.
		/// </summary>
		public static void SetRotation(VideoMotionKeyframe keyframe, double degrees, bool relative)
		{
			double radians = degrees * DegreesToRadians;
			keyframe.RotateBy(relative ? radians : radians - keyframe.Rotation);
		}

		/// <summary>
		/// Leaves the event with its first keyframe only, showing the whole source frame.
		/// </summary>
		public static void ClearKeyframes(VideoEvent videoEvent)
		{
			videoEvent.VideoMotion.Keyframes.Clear();
		}
	}
}
