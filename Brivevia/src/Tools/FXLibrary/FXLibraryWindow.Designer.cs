using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;

namespace Tools.FXLibrary
{
    partial class FXLibraryWindow
    {
        private void InitializeComponent()
        {
            _components = new System.ComponentModel.Container();
            _barManager = new BarManager(_components) { Form = this };
            _toolBar = new Bar { Manager = _barManager };
            _renameButton = new BarButtonItem();
            _deleteButton = new BarButtonItem();
            _saveButton = new BarButtonItem();
            _exportButton = new BarButtonItem();
            _addButton = new BarButtonItem();
            _applyButton = new BarButtonItem();
            _undoButton = new BarButtonItem();
            _helpButton = new BarButtonItem();
            foreach (BarButtonItem item in new[] { _addButton, _renameButton, _deleteButton, _saveButton, _exportButton, _applyButton, _undoButton, _helpButton })
                _toolBar.AddItem(item);
            _popupMenu = new PopupMenu(_components) { Manager = _barManager };
            _popupButton1 = new BarButtonItem();
            _popupButton2 = new BarButtonItem();
            _popupButton3 = new BarButtonItem();
            _popupMenu.AddItem(_popupButton1);
            _popupMenu.AddItem(_popupButton2);
            _popupMenu.AddItem(_popupButton3);
            _standaloneDock = new StandaloneBarDockControl { Dock = DockStyle.Top };
            _standaloneDock.Join(_toolBar);
            _barDockTop = new BarDockControl { Dock = DockStyle.Top };
            _barDockBottom = new BarDockControl { Dock = DockStyle.Bottom };
            _barDockLeft = new BarDockControl { Dock = DockStyle.Left };
            _barDockRight = new BarDockControl { Dock = DockStyle.Right };

            _fxGroup = new GroupControl { Location = new Point(8, 32), Size = new Size(200, 330) };
            _fxTree = new Brivevia.Controls.WheelTree { Dock = DockStyle.Fill };
            _nameColumn = new TreeListColumn { Visible = true };
            _idColumn = new TreeListColumn { Visible = false };
            _fxTree.Columns.Add(_nameColumn);
            _fxTree.Columns.Add(_idColumn);
            _fxGroup.Controls.Add(_fxTree);
            _barManager.SetPopupContextMenu(_fxTree, _popupMenu);

            _videoGroup = new GroupControl { Location = new Point(216, 32), Size = new Size(200, 160) };
            _videoFXList = new ge.ListEditorControl { Dock = DockStyle.Fill };
            _videoGroup.Controls.Add(_videoFXList);
            _audioGroup = new GroupControl { Location = new Point(216, 200), Size = new Size(200, 162) };
            _audioFXList = new ge.ListEditorControl { Dock = DockStyle.Fill };
            _audioGroup.Controls.Add(_audioFXList);

            _targetLabel = new LabelControl { Location = new Point(424, 36), AutoSize = true };
            _targetCombo = new ComboBoxEdit { Location = new Point(424, 54), Width = 200 };
            _targetCheck1 = new CheckEdit { Location = new Point(424, 80), Width = 200 };
            _targetCheck2 = new CheckEdit { Location = new Point(424, 100), Width = 200 };
            _targetCheck3 = new CheckEdit { Location = new Point(424, 120), Width = 200 };
            _optionCheck1 = new CheckEdit { Location = new Point(424, 146), Width = 200 };
            _optionCheck2 = new CheckEdit { Location = new Point(424, 166), Width = 200 };
            _optionCheck3 = new CheckEdit { Location = new Point(424, 186), Width = 200 };
            _optionCheck4 = new CheckEdit { Location = new Point(424, 206), Width = 200 };
            _optionCheck5 = new CheckEdit { Location = new Point(424, 226), Width = 200 };
            _optionCheck6 = new CheckEdit { Location = new Point(424, 246), Width = 200 };

            _optionsPanel = new PanelControl { Location = new Point(8, 370), Size = new Size(616, 70) };
            _panelCheck1 = new CheckEdit { Location = new Point(4, 4), Width = 150 };
            _panelCheck2 = new CheckEdit { Location = new Point(158, 4), Width = 150 };
            _panelCheck3 = new CheckEdit { Location = new Point(312, 4), Width = 150 };
            _panelCheck4 = new CheckEdit { Location = new Point(466, 4), Width = 146 };
            _panelCheck5 = new CheckEdit { Location = new Point(4, 28), Width = 150 };
            _panelCheck6 = new CheckEdit { Location = new Point(158, 28), Width = 150 };
            _panelCheck7 = new CheckEdit { Location = new Point(312, 28), Width = 150 };
            _optionsPanel.Controls.AddRange(new Control[] { _panelCheck1, _panelCheck2, _panelCheck3, _panelCheck4, _panelCheck5, _panelCheck6, _panelCheck7 });

            Controls.AddRange(new Control[] { _fxGroup, _videoGroup, _audioGroup, _targetLabel, _targetCombo, _targetCheck1, _targetCheck2, _targetCheck3, _optionCheck1, _optionCheck2, _optionCheck3, _optionCheck4, _optionCheck5, _optionCheck6, _optionsPanel });
            Controls.Add(_standaloneDock);
            Controls.AddRange(new Control[] { _barDockTop, _barDockBottom, _barDockLeft, _barDockRight });
            Name = "FXLibraryWindow";
            Size = new Size(632, 448);
        }
    }
}
