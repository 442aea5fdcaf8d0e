/*
 * Stores a pan/crop motion as a serializable list of keyframes and replays it onto video events.
 * The effect constructor walks an event's valid motion keyframes. For each one, the keyframe
 * constructor reads rotation, center and smoothness, briefly unrotates and unflips the live
 * keyframe to read axis-aligned bounds, then restores it. ApplyToEvent reverses this: it
 * optionally clears existing keyframes and derives an X/Y scale from the source stream size
 * against the stored Width/Height. It also derives a time scale from the event length against the
 * stored Length, then creates one keyframe per stored entry and calls ApplyTo to rebuild its
 * bounds, flip, center and rotation in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using App.Math.Constants;
using EventMarkers;
using ScriptPortal.Vegas;
using VegasAPI;
using Brivevia.Helpers;
using yj;

namespace Brivevia.Edit
{
    /// <summary>
    /// One captured motion keyframe whose bounds are stored unrotated and unflipped, with flip and
    /// angle kept separately so ApplyTo can rebuild them.
    /// </summary>
    [Serializable]
    public class PanCropCustomKeyframe
    {
        #region Public Fields

        /// <summary>
        /// XmlSerializer leaves out members equal to their DefaultValue; Height, Left, Top and
        /// Width have none, so they are always written.
        /// </summary>
        [DefaultValue(0), XmlAttribute]
        public float Angle; //rotation angle in degrees
        [DefaultValue(0), XmlAttribute]
        public float CenterX; //rotation center position
        [DefaultValue(0), XmlAttribute]
        public float CenterY; //rotation center position
        [DefaultValue(FlipMode.None), XmlAttribute]
        public FlipMode FlipMode;
        [XmlAttribute]
        public float Height;
        [XmlAttribute]
        public float Left;
        /// <summary>
        /// Serialized under the attribute name Position, while the Timecode Position property below
        /// is ignored by XmlSerializer and reads and writes this value.
        /// </summary>
        [DefaultValue(0), XmlAttribute("Position")]
        public long PositionNanos;
        [DefaultValue(0), XmlAttribute]
        public float Smoothness;
        [DefaultValue(VideoKeyframeType.Linear), XmlAttribute]
        public VideoKeyframeType Type;
        [XmlAttribute]
        public float Top;
        [XmlAttribute]
        public float Width;

        #endregion Public Fields

        #region Public Constructors

        public PanCropCustomKeyframe() { }

        #endregion Public Constructors

        #region Internal Constructors

        /// <summary>
        /// Captures the keyframe, temporarily mutating it; the finally block restores its flip and rotation.
        /// </summary>
        internal PanCropCustomKeyframe(VideoMotionKeyframe keyframe)
        {
            Position = keyframe.Position;
            Smoothness = (float)Math.Round(keyframe.Smoothness, 3);
            Type = keyframe.Type;

            double rot = keyframe.Rotation;
            // Rotation is in radians; dividing by pi/180 gives degrees rounded to one decimal,
            // e.g. pi/4 becomes 45.0.
            Angle = (float)Math.Round(rot / (Math.PI / 180), 1);

            CenterX = (float)Math.Round(keyframe.Center.X, 1);
            CenterY = (float)Math.Round(keyframe.Center.Y, 1);
            //Calculate values relative to no rotation
            keyframe.RotateBy(-rot);
            // Everything read inside the try sees the keyframe unrotated, and finally adds the
            // same rot back so the caller's keyframe keeps its original angle.
            try
            {
                FlipMode = AngleConstants.GetFlip(keyframe);
                // Flip is cleared only after it is recorded, so TopLeft, width and height below
                // describe the unflipped rectangle.
                AngleConstants.SetFlip(keyframe, FlipMode.None, true); //Reset flip
                Left = (float)Math.Round(keyframe.TopLeft.X, 1);
                Top = (float)Math.Round(keyframe.TopLeft.Y, 1);

                Width = (float)Math.Round(AngleConstants.GetWidth(keyframe), 1);
                // Height is the vertical distance from the top-left to the bottom-left corner of
                // the unrotated, unflipped bounds.
                Height = (float)Math.Round(keyframe.BottomLeft.Y - keyframe.TopLeft.Y, 1);
            }
            finally
            {
                // Restores the flip and rotation even if reading the flip or bounds throws.
                if (FlipMode != FlipMode.None)
                    AngleConstants.SetFlip(keyframe, FlipMode, false);
                keyframe.RotateBy(rot);
            }
        }

        #endregion Internal Constructors

        #region Internal Methods

        internal void ApplyTo(VideoMotionKeyframe keyframe, float scaleX, float scaleY)
        {
            // Rebuilds an axis-aligned rectangle with each coordinate multiplied by the matching
            // scale, e.g. Left 100, Width 200 and scaleX 1.5 put the left edge at 150 and the
            // right edge at 450.
            keyframe.Bounds = new VideoMotionBounds(
                    Left * scaleX, Top * scaleY, //topleft
                    (Left + Width) * scaleX, Top * scaleY, //topright
                    (Left + Width) * scaleX, (Top + Height) * scaleY, //bottomright
                    Left * scaleX, (Top + Height) * scaleY); //bottomleft

            // Flip and then rotation are applied after the bounds are set, the reverse of the
            // order in which the constructor removed them; a None flip leaves the keyframe
            // unflipped.
            if (FlipMode != FlipMode.None)
                AngleConstants.SetFlip(keyframe, FlipMode, false);

            keyframe.Center = new VideoMotionVertex(CenterX * scaleX, CenterY * scaleY);
            AngleConstants.SetRotation(keyframe, Angle, false);

            keyframe.Smoothness = Smoothness;
            keyframe.Type = Type;
        }

        #endregion Internal Methods

        #region Internal Properties

        [XmlIgnore]
        internal Timecode Position
        {
            get { return Timecode.FromNanos(PositionNanos); }
            // A null Timecode is ignored and PositionNanos keeps its previous value.
            set
            {
                if (value != null)
                    PositionNanos = value.Nanos;
            }
        }

        #endregion Internal Properties
    }

    [Serializable]
    public class PanCropCustomEffect : SettingsPresetBase
    {
        #region Public Fields

        [DefaultValue(null)]
        public string Description;
        /// <summary>
        /// Width and Height are the source stream size at capture time and stay 0 when the event
        /// has no video stream; ApplyToEvent divides the target stream size by them.
        /// </summary>
        public float Width;
        public float Height;
        /// <summary>
        /// Length of the captured event in nanoseconds, the base of the fit-to-length time scale.
        /// </summary>
        public long Length;
        [DefaultValue(false)]
        public bool Scale;
        [XmlArray, XmlArrayItem("Keyframe")]
        public List<PanCropCustomKeyframe> Keyframes = new List<PanCropCustomKeyframe>();

        #endregion Public Fields

        #region Public Constructors

        public PanCropCustomEffect() { }

        #endregion Public Constructors

        #region Internal Constructors

        internal PanCropCustomEffect(VideoEvent videoEvent, string name, string description)
            : this()
        {
            Name = name;
            Description = description;
            Length = videoEvent.Length.Nanos;
            Scale = videoEvent.VideoMotion.ScaleToFill;

            VideoStream stream = EventMarkerHelper.GetVideoStream(videoEvent);
            if (stream != null)
            {
                Width = stream.Width;
                Height = stream.Height;
            }

            foreach (VideoMotionKeyframe keyframe in videoEvent.VideoMotion.Keyframes)
            {
                // Only keyframes passing IsValid are captured, so the stored list can be shorter
                // than the event's keyframe list.
                if (keyframe.IsValid())
                    Keyframes.Add(new PanCropCustomKeyframe(keyframe));
            }
        }

        internal PanCropCustomEffect(VideoEvent videoEvent)
            : this(videoEvent, null, null)
        {
        }

        #endregion Internal Constructors

        #region Public Properties

        /// <summary>
        /// Follows XmlSerializer's Specified naming pattern, so a null or empty Keyframes list is
        /// left out of the XML.
        /// </summary>
        [XmlIgnore]
        public bool KeyframesSpecified { get { return Keyframes != null && Keyframes.Count > 0; } }

        #endregion Public Properties

        #region Internal Methods

        internal void ApplyToEvent(VideoEvent videoEvent, bool clearKeyframes, bool scaleToSource, bool fitToLength, Timecode offset)
        {
            if (clearKeyframes)
                AngleConstants.ClearKeyframes(videoEvent);

            float scaleX = 1f, scaleY = 1f;
            if (scaleToSource)
            {
                VideoStream stream = EventMarkerHelper.GetVideoStream(videoEvent);
                if (stream != null)
                {
                    // Ratio rounded to three decimals, e.g. a 1920-wide stream against a stored
                    // Width of 1280 gives 1.5; with no stream, or when scaleToSource is false,
                    // both scales stay 1.
                    scaleX = (float)Math.Round(stream.Width / Width, 3);
                    scaleY = (float)Math.Round(stream.Height / Height, 3);
                }
            }

            // Maps stored times onto this event, e.g. a 10 s event and a stored Length of 5 s give
            // 2.0.
            double timeScale = fitToLength ? (double)videoEvent.Length.Nanos / Length : 1d;
            long offsetNanos = offset != null ? offset.Nanos : 0L;

            videoEvent.VideoMotion.ScaleToFill = Scale;

            Timecode originalLength = videoEvent.Length;
            try
            {
                foreach (PanCropCustomKeyframe customKeyframe in Keyframes)
                {
                    // The offset is added before time scaling and is stretched too: a keyframe at
                    // 2 s with a 0.5 s offset and timeScale 2 lands at 5 s; Convert.ToInt64 rounds
                    // to the nearest whole nanosecond.
                    Timecode position = Timecode.FromNanos(Convert.ToInt64((customKeyframe.PositionNanos + offsetNanos) * timeScale));
                    // A position past the event end first lengthens the event to one frame beyond
                    // it; finally restores the original length even if adding or applying a
                    // keyframe throws.
                    if (position > videoEvent.Length)
                        videoEvent.Length = position + TimeConverter.OneFrame;

                    // The keyframe is added to the event before ApplyTo sets its bounds, flip,
                    // center and rotation.
                    var keyframe = new VideoMotionKeyframe(position);
                    videoEvent.VideoMotion.Keyframes.Add(keyframe);
                    customKeyframe.ApplyTo(keyframe, scaleX, scaleY);
                }
            }
            finally
            {
                videoEvent.Length = originalLength;
            }
        }

        /// <summary>
        /// Default replay clears existing keyframes, scales to the source stream, fits to the event
        /// length and uses no offset.
        /// </summary>
        internal void ApplyToEvent(VideoEvent videoEvent)
        {
            ApplyToEvent(videoEvent, true, true, true, null);
        }

        #endregion Internal Methods
    }
}
