/*
 * Two templates are equal when size, field order and rotation match exactly and frame rate and
 * pixel aspect each differ by less than NumericLimits.Epsilon. The name is not compared.
 */
using afc;
using Constants2;
using System;
using Brivevia.Helpers;

namespace VideoTemplateComparers
{
	internal class VideoTemplateComparer: ComparerFactory<VideoTemplate>
	{
		public override bool Equals(VideoTemplate t1, VideoTemplate t2)
		{
			if (ReferenceEquals(t1, t2))
				return true;

			if (t1 == null)
				return false;

			if (t2 == null)
				return false;

			return t1.Width==t2.Width && t1.Height==t2.Height && t1.FieldOrder==t2.FieldOrder && Math.Abs(t1.FrameRate-t2.FrameRate)<NumericLimits.Epsilon && Math.Abs(t1.PixelAspectRatio-t2.PixelAspectRatio)<NumericLimits.Epsilon && t1.OutputRotation==t2.OutputRotation;
		}
	}
}
