using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using Brivevia.Controls;

namespace App.Presets
{
    internal partial class PresetManagerForm
    {
        private void InitializeComponent()
        {
            components = new Container();
            labelControl1 = new LabelControl();
            cmbCategory = new ImageComboBoxEdit();
            tlPresets = new CheckedTree();
            colName = new TreeListColumn();
            imageCollection1 = new ImageCollection(components);
            cmdOK = new SimpleButton();
            cmdCancel = new SimpleButton();
            SuspendLayout();
            labelControl1.Location = new Point(12, 14);
            labelControl1.Size = new Size(80, 16);
            cmbCategory.Location = new Point(96, 12);
            cmbCategory.Size = new Size(276, 20);
            tlPresets.Columns.Add(colName);
            tlPresets.Location = new Point(12, 40);
            tlPresets.Size = new Size(360, 260);
            cmdOK.DialogResult = DialogResult.OK;
            cmdOK.Location = new Point(216, 310);
            cmdOK.Size = new Size(75, 23);
            cmdOK.Text = "OK";
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.Location = new Point(297, 310);
            cmdCancel.Size = new Size(75, 23);
            cmdCancel.Text = "Cancel";
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
            ClientSize = new Size(384, 345);
            Controls.Add(labelControl1);
            Controls.Add(cmbCategory);
            Controls.Add(tlPresets);
            Controls.Add(cmdOK);
            Controls.Add(cmdCancel);
            Name = "PresetManagerForm";
            ResumeLayout(false);
        }
    }
}
