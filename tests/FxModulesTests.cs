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

/// <summary>
/// The OFX effect model reads and writes an effect's parameters by name and time.
/// </summary>
public class OfxEffectModelTests
{
    [Fact]
    public void EffectParametersAreReadWrittenAndKeyframesMovedByName()
    {
        OfxEffects.OfxEffectWrapper fx = new OfxEffects.OfxEffectWrapper(Blur());
        Assert.Equal(0.5, fx.GetValue("Amount", null));
        Assert.True(fx.SetValue("Amount", 2.0, Timecode.FromSeconds(1d)));
        Assert.False(fx.SetValue("Missing", 2.0, null));
        fx.GetKeys("Amount").Single().Time = Timecode.FromSeconds(2d);
        Assert.Equal(Timecode.FromSeconds(2d), fx.GetKeys("Amount").Single().Time);
        Assert.Equal(2.0, fx.GetValue("Amount", Timecode.FromSeconds(3d)));
        fx.Clear();
        Assert.Empty(fx.GetKeys("Amount"));
    }

    [Fact]
    public void NonOfxEffectsAndUnsupportedValuesAreRefused()
    {
        Assert.Throws<System.ArgumentException>(() => new OfxEffects.OfxEffectWrapper(new Effect(new PlugInNode("Plain", null, false))));
        OfxEffects.OfxEffectWrapper fx = new OfxEffects.OfxEffectWrapper(Blur());
        Assert.Throws<ao.OfxException>(() => fx.SetValue("Amount", 1f, null));
        Assert.Throws<ao.OfxException>(() => fx.GetValue("Invert", null));
    }

    static Effect Blur()
    {
        PlugInNode node = new PlugInNode("Blur", "blur", true);
        node.Parameters.Add(new OFXDoubleParameter("Amount", 0.5));
        node.Parameters.Add(new OFXBooleanParameter("Invert", false));
        return new Effect(node);
    }
}
