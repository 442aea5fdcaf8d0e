namespace Brivevia.PanCrop.EffectDialogs
{
    internal partial class PanCropEffectForm
    {
        /// <summary>
        /// The name typed for the effect.
        /// </summary>
        internal string EffectName
        {
            get { return this.textEditName.Text; }
        }

        internal string Description
        {
            get { return this.memoEditDescription.Text; }
        }

        /// <summary>
        /// True when the effect is to take the place of the one it was opened with.
        /// </summary>
        internal bool Replace
        {
            get { return this.checkEditReplace.Checked; }
        }
    }
}
