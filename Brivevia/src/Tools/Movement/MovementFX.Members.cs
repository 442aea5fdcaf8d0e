using App.Animation.Motion;

namespace Tools.Movement
{
    partial class MovementFX
    {
        /// <summary>
        /// Lists the kinds of motion; none is picked at first.
        /// </summary>
        private void InitializeListing()
        {
            AlertPresets.AlertPresetHelpers.FillEnumCombo(_comboBoxEdit1, MotionType.None);
        }
    }
}
