// Stand-in for DevExpress WinForms controls (DevExpress.XtraTreeList): the event a tree list raises
// for the text a node shows; a handler may change the value.
using System;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class GetNodeDisplayValueEventArgs : EventArgs
    {
        public GetNodeDisplayValueEventArgs(TreeListColumn column, TreeListNode node, object value)
        {
            Column = column;
            Node = node;
            Value = value;
        }

        public TreeListColumn Column { get; private set; }
        public TreeListNode Node { get; private set; }
        public object Value { get; set; }
    }

    public delegate void GetNodeDisplayValueEventHandler(object sender, GetNodeDisplayValueEventArgs e);

    public partial class TreeList
    {
        public event GetNodeDisplayValueEventHandler GetNodeDisplayValue;
    }
}
