/*
 * Dock host that takes its title and name from StringTable and loads a MarkersExportForm with no
 * arguments.
 */
using Brivevia.DockHosts;
using MarkersExport;
using du;

namespace App.RenderModule
{
    internal sealed class RenderModuleEntry : DockHostControl
    {
        public RenderModuleEntry()
            : base(StringTable.RenderModuleTitle(), StringTable.RenderModuleName())
        {
            LoadContent<MarkersExportForm>(new object[0]);
        }
    }
}
