namespace PopupForms {
    using DevExpress.XtraEditors;
    using DevExpress.XtraTreeList.Columns;
    using System.Drawing;
    using System.Windows.Forms;
    using Brivevia.Controls;

    internal partial class PopupListForm {
        private void eji() {
            this.tree = new WheelTree();
            this.nameColumn = new TreeListColumn();
            this.valueLabel = new LabelControl();
            this.button1 = new SimpleButton();
            this.button2 = new SimpleButton();
            this.SuspendLayout();
            this.tree.Columns.Add(this.nameColumn);
            this.tree.Location = new Point(0, 0);
            this.tree.Size = new Size(200, 180);
            this.tree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.valueLabel.Location = new Point(4, 186);
            this.valueLabel.Size = new Size(192, 16);
            this.valueLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.button1.Location = new Point(76, 208);
            this.button1.Size = new Size(60, 26);
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button2.Location = new Point(138, 208);
            this.button2.Size = new Size(60, 26);
            this.button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ClientSize = new Size(200, 240);
            this.Controls.Add(this.tree);
            this.Controls.Add(this.valueLabel);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.ResumeLayout(false);
        }
    }
}
