namespace VegasHost {
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using ScriptPortal.Vegas;
    using Tuples;
    
    
    internal static partial class VegasState {
        
        /// <summary>
        /// The frame rates most projects use, each captioned with its number.
        /// </summary>
        internal static IEnumerable<KeyValuePair<string, double>> GetCommonFrameRates() {
            foreach (double rate in new double[] { 23.976, 24.0, 25.0, 29.97, 30.0, 50.0, 59.94, 60.0 }) {
                yield return new KeyValuePair<string, double>(rate.ToString(CultureInfo.CurrentCulture), rate);
            }
        }
        
        /// <summary>
        /// The RegEx mask for timecode text in the given format; a leading minus sign is allowed
        /// only when allowNegative is true.
        /// </summary>
        internal static string GetTimecodeMask(RulerFormat format, bool allowNegative) {
            string number;
            switch (format) {
                case RulerFormat.AbsoluteFrames:
                case RulerFormat.Samples:
                    number = @"\d+";
                    break;
                case RulerFormat.Seconds:
                    number = @"\d+([.,]\d+)?";
                    break;
                default:
                    number = @"\d+([:;.,]\d+)*";
                    break;
            }
            return (allowNegative ? "-?" : "") + number;
        }
        
        /// <summary>
        /// Every ruler format, named after itself.
        /// </summary>
        internal static IEnumerable<NamedPair<string, RulerFormat>> ote() {
            foreach (RulerFormat format in Enum.GetValues(typeof(RulerFormat))) {
                yield return new NamedPair<string, RulerFormat>(format.ToString(), format);
            }
        }
    }
}
