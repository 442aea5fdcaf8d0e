using System;

namespace Brivevia.BarHosts
{
    internal partial class BarHostBase
    {
        /// <summary>
        /// Derived hosts clear ShowToolbar or ShowStatus in their constructors, so the bars are
        /// hidden here, once the panel loads.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            MainBar.Visible = ShowToolbar;
            _statusBar.Visible = ShowStatus;
            base.OnLoad(e);
        }
    }
}
