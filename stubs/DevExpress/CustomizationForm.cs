// Stand-in for DevExpress WinForms (DevExpress.XtraBars.Customization.CustomizationForm and the
// control it lays out): the bar customisation window, a tab control with the toolbars, commands
// and options pages, a New bar button and a Close button.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace DevExpress.XtraBars.Customization
{
    public partial class CustomizationControl : UserControl
    {
        public readonly XtraTabControl tabControl = new XtraTabControl { Location = new Point(8, 8), Size = new Size(400, 300) };
        public readonly XtraTabPage tpToolbars = new XtraTabPage { Text = "Toolbars" };
        public readonly XtraTabPage tpCommands = new XtraTabPage { Text = "Commands" };
        public readonly XtraTabPage tpOptions = new XtraTabPage { Text = "Options" };
        public readonly SimpleButton btNewBar = new SimpleButton { Text = "New...", Location = new Point(8, 8), Size = new Size(75, 23) };
        public readonly SimpleButton btClose = new SimpleButton { Text = "Close", Location = new Point(333, 316), Size = new Size(75, 23) };

        public CustomizationControl()
        {
            tpToolbars.Controls.Add(btNewBar);
            tabControl.TabPages.Add(tpToolbars);
            tabControl.TabPages.Add(tpCommands);
            tabControl.TabPages.Add(tpOptions);
            btClose.Click += (sender, e) => FindForm()?.Close();
            Size = new Size(416, 348);
            Controls.Add(tabControl);
            Controls.Add(btClose);
        }
    }

    public partial class CustomizationForm : XtraForm
    {
        private readonly CustomizationControl manager = new CustomizationControl { Dock = DockStyle.Fill };

        public CustomizationForm()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ClientSize = manager.Size;
            Controls.Add(manager);
        }

        public CustomizationControl LManager { get { return manager; } }
    }
}
