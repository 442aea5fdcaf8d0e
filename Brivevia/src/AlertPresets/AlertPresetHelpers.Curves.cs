using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using ScriptPortal.Vegas;

namespace AlertPresets
{
	internal static partial class AlertPresetHelpers
	{
		/// <summary>
		/// Side of a curve picture in pixels.
		/// </summary>
		private const int CurveImageSize = 32;

		/// <summary>
		/// Picture of a fade-in curve, light on dark when dark is set.
		/// </summary>
		internal static Image GetCurveImage(bool dark, CurveType type)
		{
			return DrawCurves(dark, type, null);
		}

		/// <summary>
		/// Picture of a fade pair: the fade-in curve rising across the fade-out curve falling.
		/// </summary>
		internal static Image CreateCurveImage(CurveType fadeIn, CurveType fadeOut)
		{
			return DrawCurves(false, fadeIn, fadeOut);
		}

		private static Image DrawCurves(bool dark, CurveType? fadeIn, CurveType? fadeOut)
		{
			Bitmap image = new Bitmap(CurveImageSize, CurveImageSize);
			using (Graphics graphics = Graphics.FromImage(image))
			{
				graphics.SmoothingMode = SmoothingMode.AntiAlias;
				graphics.Clear(dark ? Color.FromArgb(45, 45, 48) : Color.White);
				if (fadeIn.HasValue)
					DrawCurve(graphics, dark ? Color.LightGray : Color.Black, fadeIn.Value, false);
				if (fadeOut.HasValue)
					DrawCurve(graphics, Color.SteelBlue, fadeOut.Value, true);
			}
			return image;
		}

		private static void DrawCurve(Graphics graphics, Color color, CurveType type, bool falling)
		{
			const int last = CurveImageSize - 2;
			PointF[] points = new PointF[last + 1];
			for (int i = 0; i <= last; i++)
			{
				double x = (double)i / last;
				double level = falling ? CurveLevel(type, 1 - x) : CurveLevel(type, x);
				points[i] = new PointF(i + 1, (float)(1 + (1 - level) * last));
			}
			using (Pen pen = new Pen(color, 1.5f))
				graphics.DrawLines(pen, points);
		}

		/// <summary>
		/// The fade-in level, 0 to 1, a curve type reaches at x, 0 to 1: Fast rises early, Slow
		/// late, Smooth eases in and out, Sharp rises steeply at both ends; None holds full level.
		/// </summary>
		internal static double CurveLevel(CurveType type, double x)
		{
			switch (type)
			{
				case CurveType.Fast:
					return 1 - (1 - x) * (1 - x);
				case CurveType.Slow:
					return x * x;
				case CurveType.Smooth:
					return x * x * (3 - 2 * x);
				case CurveType.Sharp:
					return 0.5 + 4 * Math.Pow(x - 0.5, 3);
				case CurveType.Linear:
					return x;
				default:
					return 1;
			}
		}
	}
}
