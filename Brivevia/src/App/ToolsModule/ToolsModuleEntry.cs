/*
 * Dock host that takes its title and name from StringTable and loads a SettingsDialog with no
 * arguments.
 */
using Brivevia.DockHosts;
using StartupDialogs;
using du;

namespace App.ToolsModule
{
    internal sealed class ToolsModuleEntry : DockHostControl
    {
        public ToolsModuleEntry()
            : base(StringTable.ToolsModuleTitle(), StringTable.ToolsModuleName())
        {
            LoadContent<SettingsDialog>(new object[0]);
        }
    }
}
