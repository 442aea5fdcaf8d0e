// Stand-in for DevExpress WinForms (DevExpress.XtraTreeList): the data field a column shows, and
// setting one value of a node (the node shows its first value).
namespace DevExpress.XtraTreeList.Columns
{
    public partial class TreeListColumn
    {
        public string FieldName { get; set; }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public partial class TreeListNode
    {
        public void SetValue(int columnIndex, object value)
        {
            object[] copy = new object[System.Math.Max(values.Length, columnIndex + 1)];
            values.CopyTo(copy, 0);
            copy[columnIndex] = value;
            SetValues(copy);
        }
    }
}
