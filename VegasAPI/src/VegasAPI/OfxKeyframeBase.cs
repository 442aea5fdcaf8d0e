/*
 * Base for the serializable keyframes: time is kept as nanoseconds in an XML Time attribute, and
 * the internal Time property converts to and from Timecode.
 */
namespace VegasAPI
{
    using System.Xml.Serialization;
    using Sony.Vegas;
    
    public class OfxKeyframeBase<T>
    {
        [XmlAttribute("Time")]
        public long TimeNanos;

        [XmlAttribute]
        public OFXInterpolationType Interpolation;

        [XmlElement]
        public T Value;

        internal Timecode Time
        {
            get => hb.TimecodeConverter.FromNanoseconds(TimeNanos);
            // A null Timecode is stored as 0 nanoseconds.
            set => TimeNanos = value != null ? value.Nanos : 0L;
        }
        
        public OfxKeyframeBase()
        {
            // parameterless constructor needed for serialization
        }
    }
}
