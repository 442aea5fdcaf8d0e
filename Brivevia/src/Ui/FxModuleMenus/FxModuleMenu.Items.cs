using System.Windows.Forms;
using DevExpress.XtraBars;
using du;
using FxModules;
using Tools.FXEntries;

namespace Ui.FxModuleMenus
{
    internal sealed partial class FxModuleMenu
    {
        private FXListEntry openEntry;

        /// <summary>
        /// One menu item per tool of this window's kind; clicking it opens the tool.
        /// </summary>
        private void BuildMenu()
        {
            moduleContext = new ModuleContext(moduleKind);
            foreach (FXListEntry entry in moduleContext.Entries)
            {
                FXListEntry item = entry;
                BarButtonItem button = new BarButtonItem();
                button.Caption = item.DisplayName;
                button.ImageIndex = item.ImageIndex;
                button.ItemClick += delegate { OpenTool(item); };
                barSubItem.AddItem(button);
            }
        }

        /// <summary>
        /// The menu is enabled while the window has tools; the button names the open tool.
        /// </summary>
        private void UpdateItems()
        {
            barSubItem.Enabled = moduleContext.Entries.Count > 0;
            barButtonItem.Caption = openEntry != null ? openEntry.DisplayName : string.Empty;
        }

        internal void OpenTool(FXListEntry entry)
        {
            if (typeof(Form).IsAssignableFrom(entry.ControlType))
            {
                using (Form dialog = (Form)Core.CoreLibrary.CreateInstance(entry.ControlType, new object[] { this }))
                    dialog.ShowDialog();
                return;
            }
            Control control = entry.GetControl(this);
            panelControl.Controls.Clear();
            control.Dock = DockStyle.Fill;
            panelControl.Controls.Add(control);
            openEntry = entry;
            UpdateItems();
        }

        /// <summary>
        /// The color picker message names a filter module: the tool of that id opens when this
        /// window lists it.
        /// </summary>
        private bool OnMessage(string channelName, string message, object attachment)
        {
            if (IsDisposed || message != StringTable.ColorPickerMessage())
                return false;
            foreach (FXListEntry entry in moduleContext.Entries)
                if (entry.Id == (attachment as string))
                {
                    OpenTool(entry);
                    return true;
                }
            return false;
        }

        private void OnTimer()
        {
            if (!IsDisposed)
                UpdateItems();
        }
    }
}
