// Stand-in for DevExpress WinForms (TreeList.FocusedNodeChanged): raised when the tree's
// selected node changes.
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public TreeListNode Node { get; set; }
    }

    public partial class TreeList
    {
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (FocusedNodeChanged != null)
                FocusedNodeChanged(this, new FocusedNodeChangedEventArgs { Node = e.Node as TreeListNode });
        }
    }
}
