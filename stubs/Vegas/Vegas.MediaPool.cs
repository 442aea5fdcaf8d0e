// Stand-in for the host API (ScriptPortal.Vegas): the application's media-pool event; the stand-in
// does not raise it.
using System;

namespace ScriptPortal.Vegas
{
    public partial class Vegas
    {
        public event EventHandler MediaPoolChanged;
    }
}
