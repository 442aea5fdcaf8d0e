/*
 * Dock host that loads an FxModuleMenu, passing the constructor's FXModuleKind as the only element
 * of the content argument array.
 */
using Brivevia.DockHosts;
using Brivevia.Effects;
using Ui.FxModuleMenus;
using du;

namespace App.EffectsModule
{
    internal sealed class FXModuleEntry : DockHostControl
    {
        public FXModuleEntry(FXModuleKind kind)
            : base(StringTable.FxModuleTitle(), StringTable.FxModuleName())
        {
            LoadContent<FxModuleMenu>(new object[] { kind });
        }
    }
}
