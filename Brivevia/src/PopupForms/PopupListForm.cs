/*
 * A popup form for an editor, yhe, listing RulerFormat values in a WheelTree, with OK and Cancel
 * buttons and a label showing the editor's current value. The result it reports is the editor's
 * EditValue.
 */
namespace PopupForms {
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Popup;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using System.Drawing;
    using System.Windows.Forms;
    using Brivevia.Controls;
    using ScriptPortal.Vegas;
    using DevExpress.XtraEditors.Controls;
    using VegasHost;
    using Tuples;

    internal partial class PopupListForm : PopupBaseForm {
        private SimpleButton button2;
        private TreeListColumn nameColumn;
        private WheelTree tree;
        private SimpleButton button1;
        private LabelControl valueLabel;

        public PopupListForm(PopupBaseEdit ownerEdit) : base(ownerEdit) {
            this.eji();
            this.button1.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.Ok];
            this.button2.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.Cancel];
            // Each value from VegasState.ote is added through TreeHelper.dfy, with null as the
            // second argument and pair.Second as the only value; pair.First is not used.
            foreach (NamedPair<string, RulerFormat> pair in VegasState.ote()) {
                TreeHelper.dfy(this.tree, null, new object[] { pair.Second });
            }
        }


        public override object ResultValue {
            get {
                return this.yhe.EditValue;
            }
        }

        protected override Size CalcFormSizeCore() {
            // The width is the larger of the editor and form widths, and the height stays the
            // same. For example, an editor 300 wide and a form 250 wide give 300.
            return new Size(global::Text.TextHelpers.Max<int>(this.yhe.Width, base.Width), base.Height);
        }

        public override void ShowPopupForm() {
            // The format is read before the form opens, so the label below uses the editor's
            // current format.
            this.yhd = this.yhe.Properties.Format;
            base.ShowPopupForm();
            // The tree gets focus once the form is shown.
            base.FocusFormControl(this.tree);
            this.valueLabel.Text = this.yhe.Value.ToString(this.yhd, this.yhe.Properties.ShowFractions);
        }
    }
}
