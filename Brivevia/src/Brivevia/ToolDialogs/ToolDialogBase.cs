using Brivevia.DockableBases;
using ze;

namespace Brivevia.ToolDialogs
{
    /// <summary>
    /// The settings dialog of an FX tool, owned by the window of the panel that opens it.
    /// </summary>
    internal class ToolDialogBase : SkinnedForm
    {
        public ToolDialogBase(DockableBase owner)
            : base(owner)
        {
        }
    }
}
