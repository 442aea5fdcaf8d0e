using System;
using System.Drawing;
using System.Threading;

namespace Base
{
    partial class DialogBase
    {
        /// <summary>
        /// Width and height of the dialog in percent of its designed size; applied when it loads.
        /// </summary>
        public int ScaleX { get; set; }
        public int ScaleY { get; set; }

        /// <summary>
        /// When on, the dialog fades in when shown and out when hidden.
        /// </summary>
        public bool RefreshWhenShown { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            if (ScaleX != 100 || ScaleY != 100)
                Scale(new SizeF(ScaleX / 100f, ScaleY / 100f));
            base.OnLoad(e);
        }

        private void AnimateShow()
        {
            hidden = false;
            Fade(AnimationSteps);
        }

        /// <summary>
        /// A dialog that has already faded out is not faded again.
        /// </summary>
        private void AnimateHide()
        {
            if (hidden) return;
            hidden = true;
            Fade(0);
        }

        /// <summary>
        /// Steps the opacity from the other end to the target (0 or AnimationSteps), one step
        /// every 10 ms; a fade that starts while another runs is skipped.
        /// </summary>
        private void Fade(int target)
        {
            if (animating) return;
            animating = true;
            animationTarget = target;
            animationStep = AnimationSteps - target;
            while (true)
            {
                Opacity = (double)animationStep / AnimationSteps;
                Update();
                if (animationStep == animationTarget) break;
                animationStep += Math.Sign(animationTarget - animationStep);
                Thread.Sleep(10);
            }
            animating = false;
        }
    }
}
