/*
 * Dock host that takes its title and name from StringTable and loads a FadeTransitionsForm with no
 * arguments.
 */
using Brivevia.DockHosts;
using FadesUi;
using du;

namespace App.ScriptModule
{
    internal sealed class ScriptModuleEntry : DockHostControl
    {
        public ScriptModuleEntry()
            : base(StringTable.ScriptModuleTitle(), StringTable.ScriptModuleName())
        {
            LoadContent<FadeTransitionsForm>(new object[0]);
        }
    }
}
