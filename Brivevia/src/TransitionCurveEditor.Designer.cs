namespace aft
{
    partial class TransitionCurveEditor
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.popupContainerEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl = new DevExpress.XtraEditors.PopupContainerControl();
            this.virtualTreeListView = new Brivevia.Controls.WheelTree();
            this.nameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.valueColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.listBoxControl = new Brivevia.Extensions.ListEditorControl();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.removeButton = new DevExpress.XtraEditors.SimpleButton();
            this.addButton = new DevExpress.XtraEditors.SimpleButton();
            this.presetsButton = new DevExpress.XtraEditors.DropDownButton();
            this.editButton = new DevExpress.XtraEditors.SimpleButton();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.moveDownButton = new DevExpress.XtraEditors.SimpleButton();
            this.moveUpButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.nameColumn.Width = 150;
            this.virtualTreeListView.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { this.nameColumn, this.valueColumn });
            this.virtualTreeListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.virtualTreeListView.Name = "virtualTreeListView";
            this.listBoxControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.listBoxControl.Name = "listBoxControl";
            this.listBoxControl.Width = 120;
            System.Windows.Forms.Control[] buttons = { this.okButton, this.cancelButton, this.presetsButton, this.addButton, this.removeButton, this.saveButton, this.editButton, this.moveUpButton, this.moveDownButton };
            foreach (System.Windows.Forms.Control button in buttons)
            {
                button.Dock = System.Windows.Forms.DockStyle.Left;
                button.Width = 32;
                this.panelControl.Controls.Add(button);
            }
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl.Height = 28;
            this.panelControl.Name = "panelControl";
            this.popupContainerControl.Controls.Add(this.virtualTreeListView);
            this.popupContainerControl.Controls.Add(this.listBoxControl);
            this.popupContainerControl.Controls.Add(this.panelControl);
            this.popupContainerControl.Name = "popupContainerControl";
            this.popupContainerControl.Size = new System.Drawing.Size(300, 200);
            this.popupContainerEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popupContainerEdit.Name = "popupContainerEdit";
            this.popupContainerEdit.Properties.PopupControl = this.popupContainerControl;
            this.popupContainerEdit.Properties.PopupFormMinSize = new System.Drawing.Size(300, 200);
            this.Controls.Add(this.popupContainerEdit);
            this.Name = "TransitionCurveEditor";
            this.Size = new System.Drawing.Size(200, 20);
            this.ResumeLayout(false);
        }
    }
}
