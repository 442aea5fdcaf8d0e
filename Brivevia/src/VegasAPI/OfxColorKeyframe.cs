/*
 * Keyframe holding an OfxColor. It can be built from a time, an interpolation and a host OFX
 * color, or from a host RGB or RGBA keyframe. Both keyframe constructors chain to the
 * three-argument one, so host data is always wrapped in a new OfxColor.
 */
namespace VegasAPI {
    
    
    /// <summary>
    ///OpenFX RBGA color keyframe.
    ///</summary>
    public class OfxColorKeyframe : VegasAPI.OfxKeyframeBase<VegasAPI.OfxColor> {
        
        /// <summary>
        ///Initializes a new instance of the <see cref="OfxColorKeyframe" /> class.
        ///</summary>
        public OfxColorKeyframe() {
        }
        
        internal OfxColorKeyframe(ScriptPortal.Vegas.Timecode time, ScriptPortal.Vegas.OFXInterpolationType interpolation, ScriptPortal.Vegas.OFXColor value) {
            this.Time = time;
            this.Interpolation = interpolation;
            // Wraps the host value in the library's own OfxColor type instead of storing the host
            // object.
            this.Value = new VegasAPI.OfxColor(value);
        }
        
        internal OfxColorKeyframe(ScriptPortal.Vegas.OFXRGBKeyframe keyframe) : 
                this(keyframe.Time, keyframe.Interpolation, keyframe.Value) {
        }
        
        internal OfxColorKeyframe(ScriptPortal.Vegas.OFXRGBAKeyframe keyframe) : 
                this(keyframe.Time, keyframe.Interpolation, keyframe.Value) {
        }
    }
}
