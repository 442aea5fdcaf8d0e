/*
 * Dock host that takes its title and name from StringTable and loads a PanCropOptionsForm with no
 * content arguments.
 */
using Brivevia.DockHosts;
using Brivevia.PanCrop.OptionsDialogs;
using du;

namespace App.CoreModule
{
    internal sealed class CoreModuleEntry : DockHostControl
    {
        public CoreModuleEntry()
            : base(StringTable.CoreModuleTitle(), StringTable.CoreModuleName())
        {
            LoadContent<PanCropOptionsForm>(new object[0]);
        }
    }
}
