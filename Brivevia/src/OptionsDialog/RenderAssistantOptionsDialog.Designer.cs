using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace OptionsDialog
{
	partial class RenderAssistantOptionsDialog
	{
		private static void Place(Control c, string text, int x, int y, int w)
		{
			if (text != null) c.Text = text;
			c.SetBounds(x, y, w, c is Button ? 24 : 20);
		}

		private void hmb()
		{
			this.components = new System.ComponentModel.Container();
			this.barManager = new BarManager(this.components);
			this.barDockControlTop = new BarDockControl();
			this.barDockControlBottom = new BarDockControl();
			this.barDockControlLeft = new BarDockControl();
			this.barDockControlRight = new BarDockControl();
			this.activeCheckEdit = new CheckEdit();
			this.presetListEditor = new ge.ListEditorControl();
			this.dropDownButton1 = new DropDownButton();
			this.groupControl1 = new GroupControl();
			this.checkEdit1 = new CheckEdit();
			this.checkEdit2 = new CheckEdit();
			this.checkEdit3 = new CheckEdit();
			this.checkEdit9 = new CheckEdit();
			this.labelControl1 = new LabelControl();
			this.colorEdit1 = new ColorEdit();
			this.labelControl2 = new LabelControl();
			this.colorEdit2 = new ColorEdit();
			this.groupControl2 = new GroupControl();
			this.checkEdit4 = new CheckEdit();
			this.buttonEdit1 = new ButtonEdit();
			this.simpleButton1 = new SimpleButton();
			this.labelControl3 = new LabelControl();
			this.popupContainerEdit1 = new PopupContainerEdit();
			this.popupContainerControl1 = new PopupContainerControl();
			this.volumeTrackBar = new ZoomTrackBarControl();
			this.timeRangeButton = new SimpleButton();
			this.checkEdit5 = new CheckEdit();
			this.checkEdit6 = new CheckEdit();
			this.checkEdit7 = new CheckEdit();
			this.buttonEdit2 = new ButtonEdit();
			this.checkEdit8 = new CheckEdit();
			this.checkEdit14 = new CheckEdit();
			this.checkEdit10 = new CheckEdit();
			this.mailSettingsButton = new SimpleButton();
			this.checkEdit11 = new CheckEdit();
			this.pushSettingsButton = new SimpleButton();
			this.checkEdit12 = new CheckEdit();
			this.labelControl9 = new LabelControl();
			this.priorityComboBox = new ComboBoxEdit();
			this.labelControl4 = new LabelControl();
			this.shutdownModeComboBox = new ComboBoxEdit();
			this.labelControl7 = new LabelControl();
			this.spinEdit1 = new SpinEdit();
			this.labelControl8 = new LabelControl();
			this.checkEdit13 = new CheckEdit();
			this.labelControl5 = new LabelControl();
			this.labelControl6 = new LabelControl();
			this.okButton = new SimpleButton();
			this.cancelButton = new SimpleButton();
			this.SuspendLayout();
			this.barManager.Form = this;
			this.barDockControlTop.Dock = DockStyle.Top;
			this.barDockControlBottom.Dock = DockStyle.Bottom;
			this.barDockControlLeft.Dock = DockStyle.Left;
			this.barDockControlRight.Dock = DockStyle.Right;
			Place(this.activeCheckEdit, "Active", 12, 12, 180);
			this.presetListEditor.SetBounds(12, 40, 180, 400);
			this.presetListEditor.SelectedIndexChanged += new System.EventHandler(this.presetListEditor_SelectedIndexChanged);
			Place(this.dropDownButton1, "Presets", 12, 446, 180);
			this.groupControl1.Text = "Tray";
			this.groupControl1.SetBounds(200, 12, 420, 104);
			Place(this.checkEdit1, "Show tray icon", 10, 22, 190);
			Place(this.checkEdit2, "Show popup messages", 210, 22, 200);
			Place(this.checkEdit3, "Show percent", 10, 48, 190);
			Place(this.checkEdit9, "Improve render dialog", 210, 48, 200);
			Place(this.labelControl1, "Back color:", 10, 76, 70);
			Place(this.colorEdit1, null, 84, 74, 110);
			Place(this.labelControl2, "Fore color:", 210, 76, 70);
			Place(this.colorEdit2, null, 284, 74, 110);
			this.groupControl1.Controls.AddRange(new Control[] { this.checkEdit1, this.checkEdit2, this.checkEdit3, this.checkEdit9, this.labelControl1, this.colorEdit1, this.labelControl2, this.colorEdit2 });
			this.groupControl2.Text = "When the render is done";
			this.groupControl2.SetBounds(200, 122, 420, 318);
			Place(this.checkEdit4, "Play sound", 10, 22, 100);
			Place(this.buttonEdit1, null, 114, 22, 260);
			this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
			Place(this.simpleButton1, null, 380, 20, 28);
			this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
			Place(this.labelControl3, "Volume:", 10, 50, 100);
			this.popupContainerEdit1.Properties.PopupControl = this.popupContainerControl1;
			this.popupContainerControl1.SetBounds(114, 46, 200, 30);
			this.volumeTrackBar.TickStyle = TickStyle.None;
			this.volumeTrackBar.Dock = DockStyle.Fill;
			this.popupContainerControl1.Controls.Add(this.volumeTrackBar);
			Place(this.timeRangeButton, "Silence", 320, 46, 88);
			this.timeRangeButton.Click += new System.EventHandler(this.timeRangeButton_Click);
			Place(this.checkEdit5, "Open folder", 10, 80, 190);
			Place(this.checkEdit6, "Open in associated program", 210, 80, 200);
			Place(this.checkEdit7, "Run program", 10, 106, 100);
			Place(this.buttonEdit2, null, 114, 106, 294);
			this.buttonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit2_ButtonClick);
			Place(this.checkEdit8, "Wait for exit", 114, 132, 140);
			Place(this.checkEdit14, "Pass the file", 260, 132, 148);
			Place(this.checkEdit10, "Send email", 10, 160, 190);
			Place(this.mailSettingsButton, "Mail...", 210, 156, 100);
			this.mailSettingsButton.Click += new System.EventHandler(this.mailSettingsButton_Click);
			Place(this.checkEdit11, "Send push notification", 10, 186, 190);
			Place(this.pushSettingsButton, "Push...", 210, 182, 100);
			this.pushSettingsButton.Click += new System.EventHandler(this.pushSettingsButton_Click);
			Place(this.checkEdit12, "Change render priority", 10, 212, 190);
			Place(this.labelControl9, "Priority:", 210, 214, 60);
			Place(this.priorityComboBox, null, 274, 212, 134);
			this.priorityComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			Place(this.labelControl4, "Then:", 10, 242, 100);
			Place(this.shutdownModeComboBox, null, 114, 240, 140);
			this.shutdownModeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			Place(this.labelControl7, "after", 260, 242, 40);
			Place(this.spinEdit1, null, 300, 240, 60);
			this.spinEdit1.Properties.MinValue = 0;
			this.spinEdit1.Properties.MaxValue = 3600;
			Place(this.labelControl8, "s", 366, 242, 40);
			Place(this.checkEdit13, "Keep the computer awake", 10, 270, 300);
			this.groupControl2.Controls.AddRange(new Control[] { this.checkEdit4, this.buttonEdit1, this.simpleButton1, this.labelControl3, this.popupContainerControl1, this.timeRangeButton, this.checkEdit5, this.checkEdit6, this.checkEdit7, this.buttonEdit2, this.checkEdit8, this.checkEdit14, this.checkEdit10, this.mailSettingsButton, this.checkEdit11, this.pushSettingsButton, this.checkEdit12, this.labelControl9, this.priorityComboBox, this.labelControl4, this.shutdownModeComboBox, this.labelControl7, this.spinEdit1, this.labelControl8, this.checkEdit13 });
			Place(this.labelControl5, null, 200, 446, 200);
			Place(this.labelControl6, null, 200, 470, 200);
			this.okButton.Text = "OK";
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.SetBounds(454, 470, 80, 25);
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			this.cancelButton.Text = "Cancel";
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.SetBounds(540, 470, 80, 25);
			this.ClientSize = new Size(632, 507);
			this.Controls.AddRange(new Control[] { this.activeCheckEdit, this.presetListEditor, this.dropDownButton1, this.groupControl1, this.groupControl2, this.labelControl5, this.labelControl6, this.okButton, this.cancelButton, this.barDockControlLeft, this.barDockControlRight, this.barDockControlBottom, this.barDockControlTop });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
	}
}
