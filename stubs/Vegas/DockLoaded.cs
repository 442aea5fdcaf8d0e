// Stand-in for the host API (ScriptPortal.Vegas): the host tells a dock view once it is loaded
// into its window. The stand-in does so when the view first shows there.
using System;

namespace ScriptPortal.Vegas
{
    public partial class DockableControl
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            OnLoaded(e);
        }

        protected virtual void OnLoaded(EventArgs e) { }
    }
}
