/*
 * Dock host that takes its title and name from StringTable and loads a RenderJobsForm with an
 * empty argument array.
 */
using Brivevia.DockHosts;
using RenderJobsUi;
using du;

namespace App.SettingsModule
{
    internal sealed class SettingsModuleEntry : DockHostControl
    {
        public SettingsModuleEntry()
            : base(StringTable.SettingsModuleTitle(), StringTable.SettingsModuleName())
        {
            LoadContent<RenderJobsForm>(new object[0]);
        }
    }
}
