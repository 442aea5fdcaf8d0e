// Stand-in for DevExpress WinForms (DevExpress.XtraTreeList.TreeList): removes every node.
namespace DevExpress.XtraTreeList
{
    public partial class TreeList
    {
        public void ClearNodes() { Nodes.Clear(); }
    }
}
