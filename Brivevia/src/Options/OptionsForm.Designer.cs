using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTab;

namespace Options
{
    partial class OptionsForm
    {
        private void InitializeComponent()
        {
            components = new Container();
            barManager = new BarManager();
            barController = new BarAndDockingController();
            toolBar = new Bar();
            standaloneDock = new StandaloneBarDockControl();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            popupMenu = new PopupMenu();
            exportItem = new BarButtonItem();
            importItem = new BarButtonItem();
            resetItem = new BarButtonItem();
            aboutItem = new BarButtonItem();
            helpItem = new BarButtonItem();
            backupItem = new BarButtonItem();
            restoreItem = new BarButtonItem();
            styleController = new StyleController(components);
            errorProvider = new DXErrorProvider(components);
            optionsTabControl = new XtraTabControl();
            generalPage = new XtraTabPage();
            effectsPage = new XtraTabPage();
            tabControl = new XtraTabControl();
            stylePage = new XtraTabPage();
            skinPage = new XtraTabPage();
            appearanceGroup = new GroupControl();
            styleLabel = new LabelControl();
            styleCombo = new ComboBoxEdit();
            skinLabel = new LabelControl();
            skinCombo = new ComboBoxEdit();
            formBordersCheck = new CheckEdit();
            autoStyleCheck = new CheckEdit();
            previewEdit = new TextEdit();
            progressBar = new ProgressBarControl();
            zoomTrackBar = new ZoomTrackBarControl();
            barsGroup = new GroupControl();
            barsStyleLabel = new LabelControl();
            barsStyleCombo = new ComboBoxEdit();
            animationLabel = new LabelControl();
            animationCombo = new ComboBoxEdit();
            confirmCheck = new CheckEdit();
            tipsCheck = new CheckEdit();
            soundCheck = new CheckEdit();
            updatesCheck = new CheckEdit();
            flagCheck = new CheckEdit();
            effectsCheck = new CheckEdit();
            effectsExtraCheck = new CheckEdit();
            clearButton = new SimpleButton();
            resetButton = new SimpleButton();
            buttonPanel = new PanelControl();
            okButton = new SimpleButton();
            cancelButton = new SimpleButton();
            SuspendLayout();

            barManager.Form = this;
            toolBar.Dock = DockStyle.Top;

            optionsTabControl.Location = new Point(8, 8);
            optionsTabControl.Size = new Size(420, 330);
            optionsTabControl.TabPages.Add(generalPage);
            optionsTabControl.TabPages.Add(effectsPage);

            appearanceGroup.Location = new Point(8, 8);
            appearanceGroup.Size = new Size(396, 150);
            styleLabel.Location = new Point(8, 22);
            styleLabel.Size = new Size(100, 16);
            styleCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            styleCombo.Location = new Point(112, 20);
            styleCombo.Size = new Size(270, 20);
            skinLabel.Location = new Point(8, 48);
            skinLabel.Size = new Size(100, 16);
            skinCombo.Location = new Point(112, 46);
            skinCombo.Size = new Size(270, 20);
            formBordersCheck.Location = new Point(8, 72);
            formBordersCheck.Size = new Size(374, 20);
            autoStyleCheck.Location = new Point(8, 94);
            autoStyleCheck.Size = new Size(374, 20);
            previewEdit.Location = new Point(8, 118);
            previewEdit.Size = new Size(180, 20);
            progressBar.Location = new Point(196, 118);
            progressBar.Size = new Size(90, 20);
            zoomTrackBar.Location = new Point(292, 114);
            zoomTrackBar.Size = new Size(90, 30);
            tabControl.Location = new Point(8, 140);
            tabControl.Size = new Size(10, 10);
            tabControl.Visible = false;
            tabControl.TabPages.Add(stylePage);
            tabControl.TabPages.Add(skinPage);
            appearanceGroup.Controls.Add(styleLabel);
            appearanceGroup.Controls.Add(styleCombo);
            appearanceGroup.Controls.Add(skinLabel);
            appearanceGroup.Controls.Add(skinCombo);
            appearanceGroup.Controls.Add(formBordersCheck);
            appearanceGroup.Controls.Add(autoStyleCheck);
            appearanceGroup.Controls.Add(previewEdit);
            appearanceGroup.Controls.Add(progressBar);
            appearanceGroup.Controls.Add(zoomTrackBar);
            appearanceGroup.Controls.Add(tabControl);

            barsGroup.Location = new Point(8, 162);
            barsGroup.Size = new Size(396, 76);
            barsStyleLabel.Location = new Point(8, 22);
            barsStyleLabel.Size = new Size(100, 16);
            barsStyleCombo.Location = new Point(112, 20);
            barsStyleCombo.Size = new Size(270, 20);
            animationLabel.Location = new Point(8, 48);
            animationLabel.Size = new Size(100, 16);
            animationCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            animationCombo.Location = new Point(112, 46);
            animationCombo.Size = new Size(270, 20);
            barsGroup.Controls.Add(barsStyleLabel);
            barsGroup.Controls.Add(barsStyleCombo);
            barsGroup.Controls.Add(animationLabel);
            barsGroup.Controls.Add(animationCombo);

            confirmCheck.Location = new Point(8, 244);
            confirmCheck.Size = new Size(190, 20);
            tipsCheck.Location = new Point(204, 244);
            tipsCheck.Size = new Size(190, 20);
            soundCheck.Location = new Point(8, 266);
            soundCheck.Size = new Size(190, 20);
            updatesCheck.Location = new Point(204, 266);
            updatesCheck.Size = new Size(190, 20);
            flagCheck.Location = new Point(8, 288);
            flagCheck.Size = new Size(190, 20);
            generalPage.Controls.Add(appearanceGroup);
            generalPage.Controls.Add(barsGroup);
            generalPage.Controls.Add(confirmCheck);
            generalPage.Controls.Add(tipsCheck);
            generalPage.Controls.Add(soundCheck);
            generalPage.Controls.Add(updatesCheck);
            generalPage.Controls.Add(flagCheck);

            effectsCheck.Location = new Point(8, 8);
            effectsCheck.Size = new Size(380, 20);
            effectsCheck.Visible = false;
            effectsExtraCheck.Location = new Point(8, 32);
            effectsExtraCheck.Size = new Size(380, 20);
            effectsExtraCheck.Visible = false;
            effectsPage.Controls.Add(effectsCheck);
            effectsPage.Controls.Add(effectsExtraCheck);

            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.Height = 40;
            resetButton.Location = new Point(8, 8);
            resetButton.Size = new Size(75, 23);
            resetButton.Text = "Reset";
            clearButton.Location = new Point(89, 8);
            clearButton.Size = new Size(75, 23);
            clearButton.Text = "Clear";
            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new Point(272, 8);
            okButton.Size = new Size(75, 23);
            okButton.Text = "OK";
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(353, 8);
            cancelButton.Size = new Size(75, 23);
            cancelButton.Text = "Cancel";
            buttonPanel.Controls.Add(resetButton);
            buttonPanel.Controls.Add(clearButton);
            buttonPanel.Controls.Add(okButton);
            buttonPanel.Controls.Add(cancelButton);

            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new Size(436, 386);
            Controls.Add(optionsTabControl);
            Controls.Add(buttonPanel);
            Name = "OptionsForm";
            ResumeLayout(false);
        }
    }
}
