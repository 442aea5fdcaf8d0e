using App.Animation.Easing;

namespace Tools.Easing
{
    partial class EasingFX
    {
        /// <summary>
        /// A direction only shapes a curve: it is offered while an easing type other than None is
        /// picked. Nothing changes while the controls are being built.
        /// </summary>
        private void LimitByResolute()
        {
            if (_noChange)
                return;
            _easeTimefComboBox.Enabled = !EasingType.None.Equals(_inComboBox.EditValue);
        }
    }
}
