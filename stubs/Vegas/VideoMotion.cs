// Stand-in for the host API (ScriptPortal.Vegas): an event's pan/crop (video motion) keyframes and
// the frame size of a video stream. A keyframe is a box of four vertices with a centre and a
// rotation; a new event starts with one keyframe at 0 showing the whole source frame. The project
// file gives a media's frame size and holds each event's keyframes (ReadSize, Write).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace ScriptPortal.Vegas
{
    public enum VideoKeyframeType { Hold, Linear, Fast, Slow, Smooth, Sharp, Manual }

    public partial class VideoMotionVertex
    {
        public VideoMotionVertex(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
        public override string ToString() { return X + "," + Y; }
    }

    public partial class VideoMotionBounds
    {
        public VideoMotionBounds(VideoMotionVertex topLeft, VideoMotionVertex topRight, VideoMotionVertex bottomRight, VideoMotionVertex bottomLeft)
        {
            TopLeft = topLeft;
            TopRight = topRight;
            BottomRight = bottomRight;
            BottomLeft = bottomLeft;
        }

        public VideoMotionBounds(float x1, float y1, float x2, float y2, float x3, float y3, float x4, float y4)
            : this(new VideoMotionVertex(x1, y1), new VideoMotionVertex(x2, y2), new VideoMotionVertex(x3, y3), new VideoMotionVertex(x4, y4)) { }

        public VideoMotionVertex TopLeft { get; set; }
        public VideoMotionVertex TopRight { get; set; }
        public VideoMotionVertex BottomRight { get; set; }
        public VideoMotionVertex BottomLeft { get; set; }
    }

    public partial class VideoMotionKeyframe
    {
        private VideoMotionBounds bounds;

        public VideoMotionKeyframe(Timecode position)
        {
            Position = position;
            Type = VideoKeyframeType.Linear;
        }

        public Timecode Position { get; set; }
        public float Smoothness { get; set; }
        public VideoKeyframeType Type { get; set; }
        /// <summary>Rotation in radians, counted with RotateBy.</summary>
        public double Rotation { get; set; }
        public VideoMotionVertex Center { get; set; }

        public VideoMotionBounds Bounds
        {
            get { return bounds; }
            set
            {
                bounds = value;
                if (Center == null && value != null)
                    Center = new VideoMotionVertex((value.TopLeft.X + value.BottomRight.X) / 2, (value.TopLeft.Y + value.BottomRight.Y) / 2);
            }
        }

        public VideoMotionVertex TopLeft { get { return bounds.TopLeft; } }
        public VideoMotionVertex TopRight { get { return bounds.TopRight; } }
        public VideoMotionVertex BottomRight { get { return bounds.BottomRight; } }
        public VideoMotionVertex BottomLeft { get { return bounds.BottomLeft; } }

        public bool IsValid() { return bounds != null; }

        /// <summary>Turns the four vertices about the centre by the angle in radians.</summary>
        public void RotateBy(double angle)
        {
            double cos = Math.Cos(angle), sin = Math.Sin(angle);
            foreach (VideoMotionVertex v in new[] { bounds.TopLeft, bounds.TopRight, bounds.BottomRight, bounds.BottomLeft })
            {
                double dx = v.X - Center.X, dy = v.Y - Center.Y;
                v.X = (float)(Center.X + dx * cos - dy * sin);
                v.Y = (float)(Center.Y + dx * sin + dy * cos);
            }
            Rotation += angle;
        }

        /// <summary>Scales the four vertices about the centre.</summary>
        public void ScaleBy(VideoMotionVertex scale)
        {
            foreach (VideoMotionVertex v in new[] { bounds.TopLeft, bounds.TopRight, bounds.BottomRight, bounds.BottomLeft })
            {
                v.X = Center.X + (v.X - Center.X) * scale.X;
                v.Y = Center.Y + (v.Y - Center.Y) * scale.Y;
            }
        }

        /// <summary>Moves the box and its centre.</summary>
        public void MoveBy(VideoMotionVertex offset)
        {
            foreach (VideoMotionVertex v in new[] { bounds.TopLeft, bounds.TopRight, bounds.BottomRight, bounds.BottomLeft, Center })
            {
                v.X += offset.X;
                v.Y += offset.Y;
            }
        }

        internal VideoMotionKeyframe CopyAt(Timecode position)
        {
            VideoMotionKeyframe copy = new VideoMotionKeyframe(position) { Smoothness = Smoothness, Type = Type, Rotation = Rotation, Center = new VideoMotionVertex(Center.X, Center.Y) };
            copy.bounds = new VideoMotionBounds(bounds.TopLeft.X, bounds.TopLeft.Y, bounds.TopRight.X, bounds.TopRight.Y, bounds.BottomRight.X, bounds.BottomRight.Y, bounds.BottomLeft.X, bounds.BottomLeft.Y);
            return copy;
        }
    }

    /// <summary>
    /// The keyframes in time order. Adding one takes the values of the keyframe before it (when it
    /// has none of its own) and replaces one at the same position; a keyframe past the event's end
    /// is refused. Clear leaves the first keyframe, reset to the whole frame.
    /// </summary>
    public partial class VideoMotionKeyframes : List<VideoMotionKeyframe>
    {
        private readonly VideoEvent owner;

        internal VideoMotionKeyframes(VideoEvent owner)
        {
            this.owner = owner;
            base.Add(FullFrame(new Timecode()));
        }

        public new void Add(VideoMotionKeyframe keyframe)
        {
            if (keyframe.Position > owner.Length || keyframe.Position.Nanos < 0)
                throw new ArgumentOutOfRangeException("keyframe", "The keyframe is outside the event.");
            int index = FindLastIndex(k => k.Position <= keyframe.Position);
            if (!keyframe.IsValid())
            {
                VideoMotionKeyframe source = this[Math.Max(index, 0)].CopyAt(keyframe.Position);
                keyframe.Bounds = source.Bounds;
                keyframe.Center = source.Center;
                keyframe.Rotation = source.Rotation;
            }
            if (index >= 0 && this[index].Position == keyframe.Position)
                this[index] = keyframe;
            else
                Insert(index + 1, keyframe);
        }

        public new void Clear()
        {
            base.Clear();
            base.Add(FullFrame(new Timecode()));
        }

        private VideoMotionKeyframe FullFrame(Timecode position)
        {
            int width = 1920, height = 1080;
            VideoStream stream = owner.ActiveTake != null ? owner.ActiveTake.MediaStream as VideoStream : null;
            if (stream != null)
            {
                width = stream.Width;
                height = stream.Height;
            }
            return new VideoMotionKeyframe(position) { Bounds = new VideoMotionBounds(0, 0, width, 0, width, height, 0, height) };
        }
    }

    public partial class VideoMotion
    {
        internal VideoMotion(VideoEvent owner) { Keyframes = new VideoMotionKeyframes(owner); }

        public VideoMotionKeyframes Keyframes { get; private set; }
        public bool ScaleToFill { get; set; }

        /// <summary>Writes a video event's pan/crop keyframes into its project file element:
        /// &lt;Keyframe Position="ms" Type="" Rotation="degrees" Box="x1,y1 x2,y2 x3,y3 x4,y4"/&gt;.</summary>
        internal static void Write(VideoEvent videoEvent, XmlElement element)
        {
            if (videoEvent == null || videoEvent.videoMotion == null) return;
            foreach (VideoMotionKeyframe k in videoEvent.videoMotion.Keyframes)
            {
                XmlElement e = element.OwnerDocument.CreateElement("Keyframe");
                e.SetAttribute("Position", k.Position.ToMilliseconds().ToString(CultureInfo.InvariantCulture));
                e.SetAttribute("Type", k.Type.ToString());
                e.SetAttribute("Rotation", Math.Round(k.Rotation * 180 / Math.PI, 1).ToString(CultureInfo.InvariantCulture));
                e.SetAttribute("Box", string.Join(" ", new[] { k.TopLeft, k.TopRight, k.BottomRight, k.BottomLeft }.Select(v => Math.Round(v.X, 1).ToString(CultureInfo.InvariantCulture) + "," + Math.Round(v.Y, 1).ToString(CultureInfo.InvariantCulture))));
                element.AppendChild(e);
            }
        }
    }

    public partial class VideoEvent
    {
        internal VideoMotion videoMotion;

        public VideoMotion VideoMotion { get { return videoMotion ?? (videoMotion = new VideoMotion(this)); } }
    }

    public partial class VideoStream
    {
        public int Width { get; set; } = 1920;
        public int Height { get; set; } = 1080;

        /// <summary>Reads Width and Height of a project file's Media element into its video stream.</summary>
        internal static void ReadSize(Media media, XmlElement element)
        {
            VideoStream stream = media.GetVideoStreamByIndex(0);
            if (element.HasAttribute("Width")) stream.Width = int.Parse(element.GetAttribute("Width"), CultureInfo.InvariantCulture);
            if (element.HasAttribute("Height")) stream.Height = int.Parse(element.GetAttribute("Height"), CultureInfo.InvariantCulture);
        }
    }
}
