/*
 * Dock host that takes its title and name from StringTable and loads a QuickSelectForm with an
 * empty content argument array.
 */
using Brivevia.DockHosts;
using Brivevia.Timeline.QuickSelectUI;
using du;

namespace App.TransitionModule
{
    internal sealed class TransitionModuleEntry : DockHostControl
    {
        public TransitionModuleEntry()
            : base(StringTable.TransitionModuleTitle(), StringTable.TransitionModuleName())
        {
            LoadContent<QuickSelectForm>(new object[0]);
        }
    }
}
