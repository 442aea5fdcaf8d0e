// Stand-in for DevExpress WinForms (DevExpress.XtraTreeList.TreeList appearance): the colours of the
// rows, the empty space and the grid lines, set on the tree view.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        private readonly Action<Color> apply;
        private Color backColor;

        internal AppearanceObject(Action<Color> apply) { this.apply = apply; }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; apply(value); }
        }
    }
}

namespace DevExpress.XtraTreeList
{
    using DevExpress.Utils;

    public class TreeListAppearanceCollection
    {
        internal TreeListAppearanceCollection(TreeList treeList)
        {
            // Rows and empty space share the tree view's back colour; both kinds of grid line are its line colour.
            Row = new AppearanceObject(color => treeList.BackColor = color);
            Empty = new AppearanceObject(color => treeList.BackColor = color);
            HorzLine = new AppearanceObject(color => treeList.LineColor = color);
            VertLine = new AppearanceObject(color => treeList.LineColor = color);
        }

        public AppearanceObject Row { get; private set; }
        public AppearanceObject Empty { get; private set; }
        public AppearanceObject HorzLine { get; private set; }
        public AppearanceObject VertLine { get; private set; }
    }

    public partial class TreeList
    {
        private TreeListAppearanceCollection appearance;

        public TreeListAppearanceCollection Appearance
        {
            get { return appearance ?? (appearance = new TreeListAppearanceCollection(this)); }
        }
    }
}
