// Stand-in for the host program: its main window with File and View menus.
// VegasHost.exe [project.xml] [/extension:PATH] [/script:NAME key=value ...]
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ScriptPortal.Vegas;

namespace VegasHost
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] commandLine)
        {
            string projectPath = null;
            string extensionPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Brivevia.dll");
            string scriptName = null;
            List<string> scriptArgs = new List<string>();
            foreach (string arg in commandLine)
            {
                if (arg.StartsWith("/extension:", StringComparison.OrdinalIgnoreCase)) extensionPath = arg.Substring(11);
                else if (arg.StartsWith("/script:", StringComparison.OrdinalIgnoreCase)) scriptName = arg.Substring(8);
                else if (scriptName != null) scriptArgs.Add(arg);
                else projectPath = arg;
            }

            Application.EnableVisualStyles();
            Form mainForm = new Form();
            mainForm.Text = "Host stand-in";
            mainForm.Width = 800;
            mainForm.Height = 500;
            Vegas vegas = new Vegas(mainForm);
            if (projectPath != null) vegas.OpenProject(projectPath);

            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem file = new ToolStripMenuItem("&File");
            file.DropDownItems.Add("&Open project...", null, delegate
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "Project files (*.xml)|*.xml|All files (*.*)|*.*";
                if (dialog.ShowDialog(mainForm) == DialogResult.OK) vegas.OpenProject(dialog.FileName);
            });
            file.DropDownItems.Add("&Save project...", null, delegate
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "Project files (*.xml)|*.xml|All files (*.*)|*.*";
                if (dialog.ShowDialog(mainForm) == DialogResult.OK) vegas.SaveProject(dialog.FileName);
            });
            file.DropDownItems.Add("E&xit", null, delegate { mainForm.Close(); });
            ToolStripMenuItem view = new ToolStripMenuItem("&View");
            menu.Items.Add(file);
            menu.Items.Add(view);
            mainForm.MainMenuStrip = menu;
            mainForm.Controls.Add(menu);

            Assembly extension = ExtensionLoader.LoadAssembly(extensionPath);
            AddCommands(view, ExtensionLoader.LoadCommands(extension, vegas));
            mainForm.Shown += delegate { vegas.RaiseAppInitialized(); };
            if (scriptName != null)
                mainForm.Shown += delegate { ExtensionLoader.RunScript(extension, vegas, scriptName, scriptArgs.ToArray()); };
            Application.Run(mainForm);
        }

        /// <summary>Lists the commands under the menu item; a command with children becomes a
        /// submenu. Opening the menu raises MenuPopup on its commands and shows Checked.</summary>
        private static void AddCommands(ToolStripMenuItem menu, IEnumerable<CustomCommand> commands)
        {
            foreach (CustomCommand command in commands)
            {
                if (!command.CanAddToMenu) continue;
                CustomCommand itemCommand = command;
                ToolStripMenuItem item = new ToolStripMenuItem(command.MenuItemName);
                item.Tag = command;
                if (command.Children.Count > 0) AddCommands(item, command.Children);
                else item.Click += delegate { itemCommand.InvokeCommand(); };
                menu.DropDownItems.Add(item);
            }
            menu.DropDownOpening += delegate
            {
                foreach (ToolStripItem item in menu.DropDownItems)
                {
                    CustomCommand command = item.Tag as CustomCommand;
                    if (command == null) continue;
                    command.RaiseMenuPopup();
                    item.Text = command.MenuItemName;
                    ((ToolStripMenuItem)item).Checked = command.Checked;
                }
            };
        }
    }
}
