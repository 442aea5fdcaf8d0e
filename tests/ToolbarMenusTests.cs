using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Extension;
using App.TransitionModule;
using Brivevia.Commands;
using Brivevia.Timeline.Events;
using DevExpress.XtraBars;
using DockMenus;
using Events;
using ScriptPortal.Vegas;
using Xunit;

/// <summary>
/// The toolbar menus module's commands: the quick-select window opens from its command; the
/// Windows menu lists the open dock views, and tells the user when none is open; the timeline
/// menu lists the visible quick-select presets, each opening the quick-select window.
/// </summary>
[Collection("Options in the registry")]
public class ToolbarMenusTests
{
    [Fact]
    public void WindowsMenuListsTheOpenQuickSelectViewOrTellsThatNoneIsOpen()
    {
        Assert.NotNull(StartTests.Host);
        List<CustomCommand> commands = ExtensionMain.CreateModules().OfType<ToolbarMenus>().Single().GetItems().Cast<CustomCommand>().ToList();
        List<string> messages = new List<string>();
        App.Dialogs.Handlers.DialogHandler handler = delegate(Dialogs.MessageBoxArgs e) { messages.Add(e.Text); return DialogResult.OK; };
        CloseQuickSelect();
        DisplayEvents.OnShow += handler;
        try
        {
            commands[1].InvokeCommand();
            Assert.Single(messages);

            commands[0].InvokeCommand();
            TransitionModuleEntry view = QuickSelectViews().Single();
            PopupMenu menu = (PopupMenu)Method("BuildDockViewMenu").Invoke(null, new object[0]);
            Assert.Equal(new[] { view.DisplayName }, menu.ItemLinks.Cast<ToolStripItem>().Select(item => item.Text));
            menu.Dispose();
        }
        finally
        {
            DisplayEvents.OnShow -= handler;
            CloseQuickSelect();
        }
    }

    [Fact]
    public void TimelineMenuListsVisiblePresetsThatOpenTheQuickSelectWindow()
    {
        Assert.NotNull(StartTests.Host);
        QSelectOptions options = new QSelectOptions();
        options.Presets.Add(new QSelectPreset { Name = "shown" });
        options.Presets.Add(new QSelectPreset { Name = "hidden", Visible = false });
        DockCommand quickSelect = (DockCommand)StartTests.Command<TransitionModuleEntry>();
        CloseQuickSelect();

        PopupMenu menu = (PopupMenu)Method("BuildTimelineMenu").Invoke(null, new object[] { options, quickSelect });
        ToolStripItem item = menu.ItemLinks.Cast<ToolStripItem>().Single();
        Assert.Equal("shown", item.Text);
        item.PerformClick();
        Assert.Single(QuickSelectViews());
        menu.Dispose();
        CloseQuickSelect();
    }

    static MethodInfo Method(string name)
    {
        return typeof(ToolbarMenus).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static);
    }

    static List<TransitionModuleEntry> QuickSelectViews()
    {
        return Application.OpenForms.OfType<DockWindow>().Select(window => window.View).OfType<TransitionModuleEntry>().ToList();
    }

    static void CloseQuickSelect()
    {
        foreach (TransitionModuleEntry view in QuickSelectViews())
            view.DockWindow.Close();
    }
}
