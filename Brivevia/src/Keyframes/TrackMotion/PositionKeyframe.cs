/*
 * Copies one Vegas track-motion keyframe into a plain snapshot object. The internal constructor
 * copies the time, smoothness, interpolation type and the 2D position, size and rotation fields.
 * It copies the depth-related fields only when the track composites in SrcAlpha3D mode.
 */
using System;
using ScriptPortal.Vegas;

namespace Keyframes.TrackMotion
{
    class PositionKeyframe : KeyframeBase
    {
        public double Width;
        public double Height;
        public double Depth;
        public double OrientationX;
        public double OrientationY;
        public double OrientationZ;
        public double RotationX;
        public double RotationY;
        public double RotationZ;
        public double RotationOffsetX;
        public double RotationOffsetY;
        public double RotationOffsetZ;
        public double Smoothness;
        public VideoKeyframeType Type;

        public PositionKeyframe()
            : base(0d, 0d, 0d, 0d)
        {
        }

        /// <summary>
        /// In any other composite mode, Depth, OrientationX/Y, RotationX/Y and RotationOffsetZ are
        /// never assigned, so these fields stay at 0 and Z keeps whatever the base constructor set
        /// from its zero arguments.
        /// </summary>
        internal PositionKeyframe(TrackMotionKeyframe km, CompositeMode mode)
            : base(0d, 0d, 0d, 0d)
        {
            Time = yj.TimeConverter.ToSeconds(km.Position);
            Smoothness = km.Smoothness;
            Type = km.Type;
            X = km.PositionX;
            Y = km.PositionY;
            Width = km.Width;
            Height = km.Height;
            OrientationZ = km.OrientationZ;
            RotationZ = km.RotationZ;
            RotationOffsetX = km.RotationOffsetX;
            RotationOffsetY = km.RotationOffsetY;
            if (mode == CompositeMode.SrcAlpha3D)
            {
                Z = km.PositionZ;
                Depth = km.Depth;
                OrientationX = km.OrientationX;
                OrientationY = km.OrientationY;
                RotationX = km.RotationX;
                RotationY = km.RotationY;
                RotationOffsetZ = km.RotationOffsetZ;
            }
        }
    }
}
