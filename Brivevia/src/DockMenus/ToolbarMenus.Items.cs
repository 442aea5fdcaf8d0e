using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraBars;
using ScriptPortal.Vegas;
using agt;
using App.Images;
using App.TransitionModule;
using du;
using VegasHost;
using Brivevia.Commands;
using Brivevia.Timeline.Events;

namespace DockMenus
{
    public partial class ToolbarMenus
    {
        /// <summary>
        /// The module's commands: open the quick-select window (and run the host's view command),
        /// the Windows menu of the open dock views, the help topic and the quick-select timeline
        /// menu. The quick-select window is entered in the shared cache under its instance name.
        /// </summary>
        private void CreateItems()
        {
            DockCommand quickSelect = new DockCommand(CommandOwner.Owner0, StringTable.TransitionModuleName(), ImageIndex.Tracks);
            quickSelect.OpenView<TransitionModuleEntry>(new object[0]);
            AddImageEntry(StringTable.TransitionModuleTitle(), ImageIndex.Collection.Images[ImageIndex.Tracks]);

            ShowDockViewHandler openHandler = new ShowDockViewHandler();
            openHandler.dockView = quickSelect;
            AddCommand(StringTable.QuickSelectToolName(), openHandler.OpenDockView);

            if (MenuCallbacks.ClickHandler == null)
                MenuCallbacks.ClickHandler = MenuCallbacks.Instance.ShowDockMenu;
            AddCommand(StringTable.WindowsMenuName(), MenuCallbacks.ClickHandler);

            if (MenuCallbacks.InvokerCache == null)
                MenuCallbacks.InvokerCache = MenuCallbacks.Instance.OpenTopic;
            AddCommand(StringTable.HelpTopicCommandName(), delegate { MenuCallbacks.InvokerCache(); });

            TimelineMenuHandler timelineHandler = new TimelineMenuHandler();
            timelineHandler.dockView = quickSelect;
            AddCommand(StringTable.TimelineMenuName(), timelineHandler.ShowTimelineMenu);
        }

        private void AddCommand(string name, EventHandler handler)
        {
            DockCommand command = new DockCommand(CommandOwner.Owner0, name);
            command.Invoked += handler;
            Items.Add(command);
        }

        private static void AddImageEntry(string name, Image icon)
        {
            if (imageEntries == null)
                imageEntries = new Dictionary<string, ImageEntry>();
            ImageEntry entry = new ImageEntry();
            entry.name = name;
            entry.icon = icon;
            imageEntries[name] = entry;
        }

        /// <summary>
        /// One item for each open dock view of the cache, in display-name order; an item brings
        /// its view's window to the front.
        /// </summary>
        private static PopupMenu BuildDockViewMenu()
        {
            List<IDockView> views = new List<IDockView>();
            if (imageEntries != null)
                foreach (ImageEntry entry in imageEntries.Values)
                {
                    IDockView view;
                    if (VegasState.Vegas.FindDockView(entry.name, out view))
                        views.Add(view);
                }
            if (MenuCallbacks.DisplayNameComparison == null)
                MenuCallbacks.DisplayNameComparison = MenuCallbacks.Instance.CompareByDisplayName;
            views.Sort(MenuCallbacks.DisplayNameComparison);

            PopupMenu menu = new PopupMenu();
            foreach (IDockView view in views)
            {
                IDockView shown = view;
                BarButtonItem item = new BarButtonItem();
                item.Caption = view.DisplayName;
                item.ItemClick += delegate { shown.DockWindow.BringToTop(); };
                menu.AddItem(item);
            }
            menu.CloseUp += OnMenuCloseUp;
            return menu;
        }

        /// <summary>
        /// A closed menu is rebuilt on the next click, so this one is let go of.
        /// </summary>
        private static void OnMenuCloseUp(object sender, EventArgs e)
        {
            PopupMenu menu = (PopupMenu)sender;
            menu.CloseUp -= OnMenuCloseUp;
            menu.Dispose();
        }

        /// <summary>
        /// One item for each visible quick-select preset; an item opens the quick-select window.
        /// </summary>
        private static PopupMenu BuildTimelineMenu(QSelectOptions options, DockCommand dockView)
        {
            PopupMenu menu = new PopupMenu();
            foreach (QSelectPreset preset in options.Presets)
            {
                if (!preset.Visible)
                    continue;
                BarButtonItem item = new BarButtonItem();
                item.Caption = preset.Name;
                item.ItemClick += delegate { dockView.Execute(); };
                menu.AddItem(item);
            }
            menu.CloseUp += OnMenuCloseUp;
            return menu;
        }
    }
}
