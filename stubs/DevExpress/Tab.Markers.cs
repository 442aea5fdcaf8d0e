// Stand-in for DevExpress WinForms (DevExpress.XtraTab): the tab control's selected page and
// whether its page headers show; a click on a page's header selects the page.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public partial class XtraTabControl
    {
        private DefaultBoolean showTabHeader = DefaultBoolean.Default;

        /// <summary>With False the headers take no room, so pages are switched from code only.</summary>
        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set
            {
                showTabHeader = value;
                bool hide = value == DefaultBoolean.False;
                Appearance = hide ? TabAppearance.FlatButtons : TabAppearance.Normal;
                SizeMode = hide ? TabSizeMode.Fixed : TabSizeMode.Normal;
                ItemSize = hide ? new Size(0, 1) : new Size(58, 18);
            }
        }

        public XtraTabPage SelectedTabPage
        {
            get { return (XtraTabPage)SelectedTab; }
            set { SelectedTab = value; }
        }
    }

    public partial class XtraTabPage
    {
        /// <summary>Selects the page, as a click on its header does.</summary>
        public void PerformClick()
        {
            TabControl owner = Parent as TabControl;
            if (owner != null) owner.SelectedTab = this;
        }
    }
}
