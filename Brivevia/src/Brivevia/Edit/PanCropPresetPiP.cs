/*
 * Describes a picture-in-picture preset as start and end PiP states plus spin count, direction and
 * a loop flag, and supplies a value comparer for it. PresetEquals compares those five members and
 * uses PiPEquals to check each PiP field by field; Name is not compared, so presets differing only
 * in name are equal.
 */
using System.ComponentModel;
using aeq;
using afc;
using Brivevia.Helpers;

namespace Brivevia.Edit
{
    public class PanCropPresetPiP : SettingsPresetBase
    {
        #region Fields

        /// <summary>
        /// End has no initializer and is null unless set, which equals its DefaultValue, so it is
        /// then left out of the XML.
        /// </summary>
        [DefaultValue(null)]
        public PiP End;
        [DefaultValue(0)]
        public int Spins;
        [DefaultValue(true)]
        public bool RotateCW = true;
        [DefaultValue(false)]
        public bool LoopRegionSelection;
        #endregion

        public PiP Start = new PiP();

        #region Constructors

        public PanCropPresetPiP() { }

        internal PanCropPresetPiP(string name)
        {
            this.Name = name;
        }

        #endregion

        #region Comparison

        internal static ComparerBase CreateComparer()
        {
            return new ComparerFactory<PanCropPresetPiP>(PresetEquals);
        }

        private static bool PiPEquals(PiP a, PiP b)
        {
            // The reference check also makes two null PiPs equal, so presets without an End can
            // match; one null against a non-null PiP is unequal.
            if ((object)a == (object)b)
                return true;
            if (a == null || b == null)
                return false;

            return a.Delay == b.Delay &&
                a.Flip == b.Flip &&
                a.Position == b.Position &&
                a.Rotation == b.Rotation &&
                a.Scale == b.Scale;
        }

        private static bool PresetEquals(PanCropPresetPiP a, PanCropPresetPiP b)
        {
            if ((object)a == (object)b)
                return true;
            if (a == null || b == null)
                return false;

            return a.Spins == b.Spins &&
                a.RotateCW == b.RotateCW &&
                a.LoopRegionSelection == b.LoopRegionSelection &&
                PiPEquals(a.Start, b.Start) &&
                PiPEquals(a.End, b.End);
        }

        #endregion
    }
}
