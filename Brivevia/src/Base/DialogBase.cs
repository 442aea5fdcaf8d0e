/*
 * Base dialog that copies process-wide scale and refresh defaults into each instance. When refresh
 * on show is enabled outside design mode, it plays a hide animation before the window disappears
 * and, after a refresh, a show animation once it appears.
 */
using DevExpress.XtraEditors;

namespace Base
{
    partial class DialogBase : Forms.AddInForm
    {
        private const int AnimationSteps = 10;
        private bool animating;
        private bool hidden;
        private int animationStep;
        private int animationTarget;

        public DialogBase()
        {
            // The static defaults are read here at construction, so changing them later affects
            // only dialogs created afterwards.
            ScaleX = DefaultScaleX;
            ScaleY = DefaultScaleY;
            RefreshWhenShown = RefreshOnShow;
        }

        protected override void SetVisibleCore(bool visible)
        {
            bool animate = RefreshWhenShown && !global::Text.TextHelpers.IsDesignMode(this);
            if (animate && !visible) AnimateHide();
            base.SetVisibleCore(visible);
            if (animate & visible)
            {
                Refresh();
                AnimateShow();
            }
        }

        public static bool RefreshOnShow = false;
        public static int DefaultScaleX = 100;
        public static int DefaultScaleY = 100;
    }
}
