/*
 * Dock host that loads a MediaMatchForm. It is the only entry here that sets its default dock
 * window style, choosing Floating.
 */
using ScriptPortal.Vegas;
using Brivevia.DockHosts;
using App.MediaMatching;
using du;

namespace App.ViewModule
{
    internal sealed class ViewModuleEntry : DockHostControl
    {
        public ViewModuleEntry()
            : base(StringTable.ViewModuleTitle(), StringTable.ViewModuleName())
        {
            DefaultDockWindowStyle = DockWindowStyle.Floating;
            LoadContent<MediaMatchForm>(new object[0]);
        }
    }
}
