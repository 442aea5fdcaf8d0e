using System.Linq;
using System.Windows.Forms;
using App.EffectsModule;
using App.Extension;
using DevExpress.XtraEditors;
using Tools.Envelopes;
using ScriptPortal.Vegas;
using Ui.FxModuleMenus;
using VegasHost;
using Xunit;

/// <summary>
/// The FX module windows of the View menu, one per kind, list and open the tools of their kind;
/// the color picker script start opens the tool its filter module names in an open window.
/// </summary>
public class FxModulesTests
{
    [Fact]
    public void WindowListsTheToolsOfItsKindAndOpensOne()
    {
        FxModuleMenu menu = Open("Tweener");
        Tools(menu).Cast<ToolStripItem>().Single().PerformClick();
        Assert.IsType<RefreshEnvelopes>(Panel(menu).Controls.Cast<Control>().Single());
        Assert.Empty(Tools(Open("FreezeFrame")));
        Close();
    }

    [Fact]
    public void ColorPickerScriptOpensTheToolOfItsFilterModule()
    {
        FxModuleMenu menu = Open("Tweener");
        Run("unknown");
        Assert.Empty(Panel(menu).Controls);
        Run(du.StringTable.RefreshEnvelopesId());
        Assert.IsType<RefreshEnvelopes>(Panel(menu).Controls.Cast<Control>().Single());
        Close();
    }

    static void Run(string filterModule)
    {
        ScriptArgs args = new ScriptArgs();
        args.Add(Script_OptNames.PROGRAM_NAME, Script_OptNames.COL_PICKER);
        args.Add(Script_OptNames.PARAM_FILTER_MODULE, filterModule);
        new EntryPoint().FromVegas(StartTests.Host, null, null, args);
    }

    internal static FxModuleMenu Open(string kind)
    {
        ExtensionLoader.LoadCommands(typeof(ExtensionMain).Assembly, StartTests.Host).Single(command => command.Name == kind).InvokeCommand();
        return (FxModuleMenu)Application.OpenForms.OfType<DockWindow>().Select(window => window.View).OfType<FXModuleEntry>().Last().HostedControl;
    }

    internal static ToolStripItemCollection Tools(FxModuleMenu menu)
    {
        return ((ContextMenuStrip)Panel(menu).ContextMenuStrip).Items.OfType<ToolStripMenuItem>().Last().DropDownItems;
    }

    static PanelControl Panel(FxModuleMenu menu)
    {
        return menu.Controls.Cast<Control>().SelectMany(control => control.Controls.OfType<PanelControl>()).Single();
    }

    internal static void Close()
    {
        foreach (DockWindow window in Application.OpenForms.OfType<DockWindow>().Where(window => window.View is FXModuleEntry).ToList())
            window.Close();
    }
}
