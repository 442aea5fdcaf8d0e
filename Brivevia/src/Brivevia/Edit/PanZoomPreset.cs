/*
 * Stores one pan/zoom preset: zoom amount and direction, rotation and its probability, panning
 * directions and speed, delay and a random-values switch. CreateComparer wraps DeepEquals, which
 * compares all eleven setting fields but not Name.
 */
using System.ComponentModel;
using aeq;
using afc;
using Brivevia.Controls;
using Brivevia.Helpers;

namespace Brivevia.Edit
{
    public class PanZoomPreset : SettingsPresetBase
    {
        [DefaultValue(0)]
        public int Rotation;
        [DefaultValue(0)]
        public int Delay;
        /// <summary>
        /// Each initializer matches its DefaultValue, so a value left out of the XML for equalling
        /// its default deserializes back to the same value, e.g. ZoomPercent 10.
        /// </summary>
        [DefaultValue(10)]
        public int ZoomPercent = 10;
        [DefaultValue(true)]
        public bool ZoomIn = true;
        [DefaultValue(true)]
        public bool ZoomOut = true;
        [DefaultValue(50)]
        public int RotationProbability = 50;
        [DefaultValue(true)]
        public bool CW = true;
        [DefaultValue(true)]
        public bool CCW = true;
        [DefaultValue(Directions.All)]
        public Directions Panning = Directions.All;
        [DefaultValue(PanningSpeed.Normal)]
        public PanningSpeed PanningSpeed = PanningSpeed.Normal;
        [DefaultValue(true)]
        public bool RandomValues = true;

        public PanZoomPreset() { }

        #region Internal Methods

        /// <summary>
        /// Chains to the parameterless constructor so the field defaults above apply before Name is
        /// set.
        /// </summary>
        internal PanZoomPreset(string name)
            : this()
        {
            this.Name = name;
        }

        internal static ComparerBase CreateComparer()
        {
            return new ComparerFactory<PanZoomPreset>(DeepEquals);
        }

        #endregion Internal Methods

        private static bool DeepEquals(PanZoomPreset a, PanZoomPreset b)
        {
            // Same reference covers the both-null case; exactly one null is unequal.
            if ((object)a == (object)b)
                return true;
            if (a == null || b == null)
                return false;

            return a.CW == b.CW &&
                a.CCW == b.CCW &&
                a.Delay == b.Delay &&
                a.Panning == b.Panning &&
                a.PanningSpeed == b.PanningSpeed &&
                a.Rotation == b.Rotation &&
                a.RotationProbability == b.RotationProbability &&
                a.RandomValues == b.RandomValues &&
                a.ZoomIn == b.ZoomIn &&
                a.ZoomOut == b.ZoomOut &&
                a.ZoomPercent == b.ZoomPercent;
        }
    }
}
