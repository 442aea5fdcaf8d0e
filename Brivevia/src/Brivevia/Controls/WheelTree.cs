/*
 * A tree list that moves the focused node up or down with the mouse wheel, one visible node per
 * step, and collapses or expands the focused node with Left and Right. It also offers a
 * GetToolTips event that is raised through RaiseGetToolTips.
 */
namespace Brivevia.Controls {
    using DevExpress.Utils;
    using DevExpress.XtraTreeList;
    using System.Windows.Forms;

    internal class WheelTree : TreeList {
        protected override void OnMouseWheelCore(MouseEventArgs e) {
            // Only whole notches count, at 120 per notch: a Delta of 240 gives 2, and a partial 60
            // gives 0 and moves nothing. The count is then doubled if zlz is set, or else tripled
            // if zma is set, so 240 with zlz gives 4.
            int mouseWheelScrollDelta = e.Delta / SystemInformation.MouseWheelScrollDelta;
            if (global::Text.TextHelpers.zlz) {
                mouseWheelScrollDelta *= 2;
            } else if (global::Text.TextHelpers.zma) {
                mouseWheelScrollDelta *= 3;
            }
            // A positive count moves focus to earlier visible nodes and a negative count to later
            // ones. base is not called, so the default wheel scrolling does not run.
            if (mouseWheelScrollDelta > 0) {
                for (int i = 0; i < mouseWheelScrollDelta; i++) {
                    this.MovePrevVisible();
                }
            } else {
                for (int i = 0; i > mouseWheelScrollDelta; i--) {
                    this.MoveNextVisible();
                }
            }
        }

        protected override void OnKeyDown(KeyEventArgs e) {
            base.OnKeyDown(e);
            // Only unhandled keys with no modifier, and only while a node has focus. Each of Left
            // and Right marks the key handled, so later handlers skip it.
            if ((!e.Handled && (e.Modifiers == 0)) && (base.FocusedNode != null)) {
                switch (e.KeyCode) {
                    case Keys.Left:
                        base.FocusedNode.Expanded = false;
                        e.Handled = true;
                        return;

                    case Keys.Right:
                        base.FocusedNode.Expanded = true;
                        e.Handled = true;
                        return;
                }
            }
        }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetToolTips;

        /// <summary>
        /// With no subscribers, the call does nothing.
        /// </summary>
        internal void RaiseGetToolTips(object sender, ToolTipControllerGetActiveObjectInfoEventArgs args) {
            if (this.GetToolTips != null) {
                this.GetToolTips(sender, args);
            }
        }
    }
}
