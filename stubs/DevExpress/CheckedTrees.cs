// Stand-in for DevExpress WinForms controls (DevExpress.XtraTreeList): the members check-box trees
// and popup lists call. Nodes are made by CreateNode and hold one value per column; each node
// shows the image of the tree's StateImageList at the index RaiseGetStateImage gives it.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum HitInfoType { None, Cell, StateImage }

    public class TreeListHitInfo
    {
        internal TreeListHitInfo(HitInfoType hitInfoType, TreeListNode node)
        {
            HitInfoType = hitInfoType;
            Node = node;
        }

        public HitInfoType HitInfoType { get; private set; }
        public TreeListNode Node { get; private set; }
    }

    public partial class TreeList
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private object stateImageList;
        private int nextNodeId;

        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }

        /// <summary>An ImageCollection or ImageList holding the state images of the nodes.</summary>
        public new object StateImageList
        {
            get { return stateImageList; }
            set
            {
                stateImageList = value;
                ImageCollection collection = value as ImageCollection;
                base.StateImageList = collection != null ? collection.ImageList : value as ImageList;
                Invalidate();
            }
        }

        protected virtual void OnLookAndFeel_StyleChanged(object sender, EventArgs e) { Invalidate(); }

        protected virtual TreeListNode CreateNode(int nodeID, TreeListNodes owner, object tag) { return new TreeListNode(nodeID, owner); }

        /// <summary>Adds a node holding nodeData (an array of one value per column) under parentNode, or at the top when it is null.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            TreeListNode node = CreateNode(nextNodeId++, new TreeListNodes(this, parentNode), null);
            node.SetValues(nodeData as object[]);
            (parentNode != null ? parentNode.Nodes : Nodes).Add(node);
            UpdateStateImage(node);
            return node;
        }

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            TreeViewHitTestInfo info = HitTest(point);
            HitInfoType type = info.Node == null ? HitInfoType.None : info.Location == TreeViewHitTestLocations.StateImage ? HitInfoType.StateImage : HitInfoType.Cell;
            return new TreeListHitInfo(type, info.Node as TreeListNode);
        }

        protected virtual void RaiseGetStateImage(TreeListNode node, ref int nodeImageIndex) { }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            UpdateStateImages(Nodes);
        }

        /// <summary>Each redraw asks RaiseGetStateImage again for the state image of every node.</summary>
        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            base.OnInvalidated(e);
            UpdateStateImages(Nodes);
        }

        private void UpdateStateImages(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                TreeListNode listNode = node as TreeListNode;
                if (listNode != null) UpdateStateImage(listNode);
                UpdateStateImages(node.Nodes);
            }
        }

        private void UpdateStateImage(TreeListNode node)
        {
            int index = node.StateImageIndex;
            RaiseGetStateImage(node, ref index);
            if (node.StateImageIndex != index) node.StateImageIndex = index;
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>The nodes of one parent (or the top nodes of a tree) that a new node joins.</summary>
    public partial class TreeListNodes
    {
        public TreeListNodes(TreeList treeList, TreeListNode parentNode)
        {
            TreeList = treeList;
            ParentNode = parentNode;
        }

        public TreeList TreeList { get; private set; }
        public TreeListNode ParentNode { get; private set; }
    }

    public partial class TreeListNode
    {
        private object[] values = new object[0];

        public TreeListNode(int id, TreeListNodes owner) { Id = id; }

        public int Id { get; private set; }

        public new virtual bool Checked { get { return base.Checked; } set { base.Checked = value; } }

        /// <summary>The value of one column, or null past the node's values.</summary>
        public object GetValue(int columnIndex) { return columnIndex < values.Length ? values[columnIndex] : null; }

        /// <summary>The node shows its first value.</summary>
        internal void SetValues(object[] nodeValues)
        {
            values = nodeValues ?? new object[0];
            Text = values.Length > 0 ? Convert.ToString(values[0]) : string.Empty;
        }
    }
}
