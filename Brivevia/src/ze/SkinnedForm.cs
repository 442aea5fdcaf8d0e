using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brivevia.DockableBases;

namespace ze
{
    /// <summary>
    /// A skinned dialog opened from a dockable panel; the window holding the panel owns it, so the
    /// dialog stays above that window.
    /// </summary>
    internal class SkinnedForm : XtraForm
    {
        public SkinnedForm(DockableBase owner)
        {
            if (owner != null)
            {
                this.Owner = owner.FindForm();
            }
        }
    }
}
