/*
 * Supplies the click handlers behind the toolbar's dock-view entries: open a docking view or
 * custom command view, show a popup menu at the mouse pointer, or open a help topic. Each small
 * handler class holds one command or menu so a plain EventHandler can reach it. The two view
 * handlers ask the host whether their view is already open, create it and run the view command
 * only when it is not, and log the opening either way. MenuCallbacks holds shared static delegates
 * plus one instance whose methods sort views by display name and build the dock-view menu on every
 * click.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using ScriptPortal.Vegas;
using App.Encoding.Codepages;
using App.Extension;
using du;
using Events;
using MarkerImport;
using Text;
using VegasHost;
using Brivevia.Commands;
using Brivevia.Plugins;
using Brivevia.Timeline.Events;

namespace DockMenus
{
    public partial class ToolbarMenus : PluginEntry
    {
        /// <summary>
        /// Static, so all ToolbarMenus instances share one table; each string key maps to an entry
        /// pairing a name with an icon.
        /// </summary>
        private static Dictionary<string, ToolbarMenus.ImageEntry> imageEntries;

        public ToolbarMenus()
        {
            CreateItems();
        }

        private class ImageEntry
        {
            public string name;
            public Image icon;
        }

        private enum MenuItemId
        {
            Item1 = 1,
            Item5 = 5,
            Item2 = 2,
            Item3 = 3,
            Item4 = 4,
            Item6 = 6,
            Item7 = 7,
            Item8 = 8,
            Item9 = 9,
            Item10 = 10,
            Item11 = 11
        }

        private sealed class ShowDockViewHandler
        {
            /// <summary>
            /// Executed only when the host cannot find the dock view by name.
            /// </summary>
            public DockCommand dockView;

            internal void OpenDockView(object sender, EventArgs e)
            {
                // When the view is already open, neither the command nor the view command runs,
                // but the usage record below is still written.
                if (!VegasState.Vegas.FindDockView(StringTable.DockViewName()))
                {
                    // Creates the view before the host's view command runs, so that command acts
                    // on a view that now exists.
                    this.dockView.Execute();
                    VegasState.RunCommand(Codepage.ViewCommand, false);
                }
                ExtensionMain.Activity.Record(StringTable.DockViewUsageName(), StringTable.OpenedUsageAction(), null);
            }
        }

        private sealed class CustomCommandHandler
        {
            public CustomCommand command;

            internal void InvokeCommand(object sender, EventArgs e)
            {
                if (!VegasState.Vegas.FindDockView(StringTable.CommandViewName()))
                {
                    this.command.InvokeCommand();
                    VegasState.RunCommand(Codepage.ViewCommand, false);
                }
                ExtensionMain.Activity.Record(StringTable.CommandViewUsageName(), StringTable.OpenedUsageAction(), null);
            }
        }

        private sealed class PopupHandler
        {
            public PopupMenu popup;

            internal void ShowPopupMenu(object sender, EventArgs e)
            {
                // Cursor.Position is read in screen coordinates at click time, so the menu opens
                // where the pointer is, not where the button sits.
                this.popup.ShowPopup(Cursor.Position);
            }
        }

        [Serializable]
        private sealed class MenuCallbacks
        {
            /// <summary>
            /// Static delegate slots shared through the class rather than through Instance;
            /// Instance is the single object whose methods they can point to.
            /// </summary>
            public static Comparison<IDockView> DisplayNameComparison;
            public static EventHandler ClickHandler;
            public static MethodInvoker InvokerCache;
            public static readonly ToolbarMenus.MenuCallbacks Instance = new ToolbarMenus.MenuCallbacks();

            internal int CompareByDisplayName(IDockView first, IDockView second)
            {
                // Culture-aware comparison, so views sort in the user's locale order rather than
                // by character code.
                return string.Compare(first.DisplayName, second.DisplayName, StringComparison.CurrentCulture);
            }

            internal void ShowDockMenu(object sender, EventArgs e)
            {
                PopupMenu popupMenu = ToolbarMenus.BuildDockViewMenu();
                // With nothing to list, ShowPopup is never reached, so OnMenuCloseUp is called
                // directly to give the unshown menu the close-up handling it would otherwise get
                // after closing.
                if (popupMenu.ItemLinks.Count == 0)
                {
                    DisplayEvents.ShowMessage(VegasState.Vegas.MainWindow, StringTable.NoDockViewsMessage(), new object[0]);
                    ToolbarMenus.OnMenuCloseUp(popupMenu, EventArgs.Empty);
                    return;
                }
                popupMenu.ShowPopup(Cursor.Position);
            }

            internal void OpenTopic()
            {
                MarkerParser.ShowHelp(TextHelpers.HelpTopic);
            }
        }

        private sealed class TimelineMenuHandler
        {
            public DockCommand dockView;

            internal void ShowTimelineMenu(object sender, EventArgs e)
            {
                // Options are read on every click, so a change to them shows up in the next menu
                // without rebuilding the handler.
                ToolbarMenus.BuildTimelineMenu(ExtensionMain.GetOptions<QSelectOptions>(), this.dockView).ShowPopup(Cursor.Position);
            }
        }
    }
}
