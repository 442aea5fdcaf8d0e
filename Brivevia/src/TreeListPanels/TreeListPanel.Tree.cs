namespace TreeListPanels {
    using System;
    using Brivevia.Controls;

    internal partial class TreeListPanel {
        /// <summary>
        /// The panel's tree.
        /// </summary>
        internal WheelTree yhb {
            get { return this.tree; }
        }

        /// <summary>
        /// From now on a change of the tree's focused node is told through Changed, except while
        /// the panel itself is changing the tree.
        /// </summary>
        private void eiy() {
            this.tree.AfterSelect += delegate {
                if (!this.changing && this.Changed != null) {
                    this.Changed(this, EventArgs.Empty);
                }
            };
            this.loaded = true;
        }
    }
}
