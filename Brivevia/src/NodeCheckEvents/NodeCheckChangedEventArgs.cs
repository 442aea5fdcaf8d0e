/*
 * Carries the CheckTreeNode whose check state changed; CheckedTree.RaiseCheckChanged builds one
 * for each event it raises.
 */
namespace NodeCheckEvents {
    using CheckTreeNodes;
    using System;

    internal class NodeCheckChangedEventArgs : EventArgs {
        public readonly CheckTreeNode Node;
        public NodeCheckChangedEventArgs(CheckTreeNode node) {
            this.Node = node;
        }
    }
}
