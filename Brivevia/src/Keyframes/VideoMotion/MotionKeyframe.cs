/*
 * Converts a Vegas video motion keyframe into a flat snapshot of time, smoothness, type, center,
 * rotation, top-left corner and orientation. The corner and orientation must be read without the
 * rotation mixed in. So the constructor rotates the source keyframe back to zero, reads the values
 * through AngleConstants helpers, then restores the rotation.
 */
using System;
using App.Math.Constants;
using Scripts = ScriptPortal.Vegas;

namespace Keyframes.VideoMotion
{
    class MotionKeyframe : KeyframeBase
    {
        public double OrientationX;
        public double OrientationY;
        public double CenterX;
        public double CenterY;
        public double Rotation;
        public float Smoothness;
        public Scripts.VideoKeyframeType Type;

        public MotionKeyframe()
            : base(0d, 0d, 0d, 0d)
        {
        }

        internal MotionKeyframe(Scripts.VideoMotionKeyframe km)
            : base(0d, 0d, 0d, 0d)
        {
            Time = yj.TimeConverter.ToSeconds(km.Position);
            Smoothness = km.Smoothness;
            Type = km.Type;
            CenterX = km.Center.X;
            CenterY = km.Center.Y;
            Rotation = km.Rotation;
            // Un-rotating changes the caller's keyframe in place; the finally block rotates it
            // back by the same angle, so the keyframe is restored even if a helper throws.
            km.RotateBy(-Rotation);
            try
            {
                Scripts.VideoMotionVertex topLeft = AngleConstants.GetTopLeft(km);
                X = topLeft.X;
                Y = topLeft.Y;
                OrientationX = AngleConstants.GetOrientationX(km);
                OrientationY = AngleConstants.GetOrientationY(km);
                // A flip is stored as a negative orientation component: Horizontal negates
                // OrientationX, Vertical negates OrientationY, Both negates each, and any other
                // mode keeps the values as read.
                switch (AngleConstants.GetFlipMode(km))
                {
                    case VegasAPI.FlipMode.Horizontal:
                        OrientationX = -OrientationX;
                        break;
                    case VegasAPI.FlipMode.Vertical:
                        OrientationY = -OrientationY;
                        break;
                    case VegasAPI.FlipMode.Both:
                        OrientationX = -OrientationX;
                        OrientationY = -OrientationY;
                        break;
                }
            }
            finally
            {
                km.RotateBy(Rotation);
            }
        }
    }
}
