/*
 * Dock host that takes its title and name from StringTable and loads a SnapshotBrowserForm with an
 * empty argument array.
 */
using Brivevia.DockHosts;
using SnapshotBrowserForms;
using du;

namespace App.PluginModule
{
    internal sealed class PluginModuleEntry : DockHostControl
    {
        public PluginModuleEntry()
            : base(StringTable.PluginModuleTitle(), StringTable.PluginModuleName())
        {
            LoadContent<SnapshotBrowserForm>(new object[0]);
        }
    }
}
