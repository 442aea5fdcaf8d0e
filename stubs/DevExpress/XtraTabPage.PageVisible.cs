// Stand-in for DevExpress WinForms (DevExpress.XtraTab.XtraTabPage): a page that is not visible
// leaves its tab control and comes back at its place when shown again.
namespace DevExpress.XtraTab
{
    public partial class XtraTabPage
    {
        private XtraTabControl hiddenFrom;
        private int hiddenAt;

        public bool PageVisible
        {
            get { return hiddenFrom == null; }
            set
            {
                if (!value && hiddenFrom == null && Parent is XtraTabControl)
                {
                    hiddenFrom = (XtraTabControl)Parent;
                    hiddenAt = hiddenFrom.TabPages.IndexOf(this);
                    hiddenFrom.TabPages.Remove(this);
                }
                else if (value && hiddenFrom != null)
                {
                    hiddenFrom.TabPages.Insert(System.Math.Min(hiddenAt, hiddenFrom.TabPages.Count), this);
                    hiddenFrom = null;
                }
            }
        }
    }
}
