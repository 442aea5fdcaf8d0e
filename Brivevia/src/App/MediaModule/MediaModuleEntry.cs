/*
 * Dock host that takes its title and name from StringTable and loads a BookmarksView with no
 * arguments.
 */
using Brivevia.DockHosts;
using BookmarksPanel;
using du;

namespace App.MediaModule
{
    internal sealed class MediaModuleEntry : DockHostControl
    {
        public MediaModuleEntry()
            : base(StringTable.MediaModuleTitle(), StringTable.MediaModuleName())
        {
            LoadContent<BookmarksView>(new object[0]);
        }
    }
}
