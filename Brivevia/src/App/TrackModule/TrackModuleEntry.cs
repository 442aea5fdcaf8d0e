/*
 * Dock host that takes its title and name from StringTable and loads os.TrackToolsForm with no
 * arguments.
 */
using Brivevia.DockHosts;
using du;

namespace App.TrackModule
{
    internal sealed class TrackModuleEntry : DockHostControl
    {
        public TrackModuleEntry()
            : base(StringTable.TrackModuleTitle(), StringTable.TrackModuleName())
        {
            LoadContent<os.TrackToolsForm>(new object[0]);
        }
    }
}
