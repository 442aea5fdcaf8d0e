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

    [Fact]
    public void EasingPanelListsTheCurvesAndOffersADirectionOnlyForACurve()
    {
        Tools.Easing.EasingFX panel = OpenPanel<Tools.Easing.EasingFX>("RocketSpeed");
        ComboBoxEdit easing = Field<ComboBoxEdit>(panel, "_inComboBox"), direction = Field<ComboBoxEdit>(panel, "_easeTimefComboBox");
        Assert.Equal(13, easing.Properties.Items.Count);
        Assert.Equal(App.Animation.Directions.EasingDirection.Out, direction.EditValue);
        Assert.False(direction.Enabled);
        easing.EditValue = App.Animation.Easing.EasingType.Cubic;
        Assert.True(direction.Enabled);
        Close();
    }

    [Fact]
    public void MovementPanelListsTheMotionsWithATenSecondDuration()
    {
        Tools.Movement.MovementFX panel = OpenPanel<Tools.Movement.MovementFX>("HandheldCamera");
        ComboBoxEdit motion = Field<ComboBoxEdit>(panel, "_comboBoxEdit1");
        Assert.Equal(4, motion.Properties.Items.Count);
        Assert.Equal(App.Animation.Motion.MotionType.None, motion.EditValue);
        Assert.Equal(Timecode.FromSeconds(10), Field<TimecodeEditor>(panel, "_durationEditor").Value);
        Close();
    }

    [Fact]
    public void ResizePanelEditsAnAmountOnlyWhileItsOptionIsChecked()
    {
        Tools.Resize.ResizeFX panel = OpenPanel<Tools.Resize.ResizeFX>("SplitScreen");
        Assert.Equal(3, Field<ComboBoxEdit>(panel, "_rotationComboBoxEdit").Properties.Items.Count);
        SpinEdit amount = Field<SpinEdit>(panel, "_spinEdit8");
        Assert.False(amount.Enabled);
        Field<CheckEdit>(panel, "_checkEdit10").Checked = true;
        Assert.True(amount.Enabled);
        Close();
    }

    [Fact]
    public void BlurPanelShowsTheDefaultPresetInTheGalleryWhileUnregistered()
    {
        ExtensionMain.Settings.Set(du.StringTable.aewk(), System.Guid.NewGuid());
        Tools.Blur.MasterVideoOutputBlurFX panel = OpenPanel<Tools.Blur.MasterVideoOutputBlurFX>("PhotoSnapshot");
        Models.PresetModels.PresetEntry selected = Field<Models.PresetModels.PresetEntry>(panel, "_selectedInformation");
        Assert.True(selected.IsDefault);
        bool[] checkedItems = null;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            foreach (Brivevia.GalleryDialogs.GalleryPickerForm picker in Application.OpenForms.OfType<Brivevia.GalleryDialogs.GalleryPickerForm>().ToList())
            {
                checkedItems = Field<DevExpress.XtraBars.Ribbon.GalleryControl>(picker, "_gallery").Items.Cast<ListViewItem>().Select(item => item.Selected).ToArray();
                picker.DialogResult = DialogResult.Cancel;
            }
        };
        timer.Start();
        Field<ButtonEdit>(panel, "_buttonEdit1").Controls.OfType<Button>().Single().PerformClick();
        timer.Dispose();
        ExtensionMain.Settings.Remove(du.StringTable.aewk());
        Assert.Equal(new[] { true }, checkedItems);
        Close();
    }

    [Fact]
    public void FixedFeaturePanelMarksAnEditAsPending()
    {
        Tools.FixedFeature.FixedFeatureConfiguration panel = OpenPanel<Tools.FixedFeature.FixedFeatureConfiguration>("Stereoscopic3D");
        Assert.False(Field<bool>(panel, "_applyingChanges"));
        ComboBoxEdit combo = Field<ComboBoxEdit>(panel, "_comboBoxEdit1");
        combo.Properties.Items.Add("x");
        combo.EditValue = "x";
        Assert.True(Field<bool>(panel, "_applyingChanges"));
        Close();
    }

    [Fact]
    public void FXLibraryListsTheSharedFXPresetsAndTheirTargets()
    {
        Brivevia.Helpers.GlobalPresets presets = ExtensionMain.GetOptions<Brivevia.Helpers.GlobalPresets>();
        presets.VideoFX.Add(new Brivevia.Helpers.Preset { Name = "Glow" });
        FxModuleMenu menu = Open("ApplyRemoveFX");
        Tools(menu).Cast<ToolStripItem>().Last().PerformClick();
        Tools.FXLibrary.FXLibraryWindow panel = Panel(menu).Controls.OfType<Tools.FXLibrary.FXLibraryWindow>().Single();
        presets.VideoFX.Clear();
        Assert.Equal(new[] { "Glow" }, Field<ge.ListEditorControl>(panel, "_videoFXList").Items.Cast<Brivevia.Helpers.Preset>().Select(preset => preset.Name));
        Assert.Empty(Field<ge.ListEditorControl>(panel, "_audioFXList").Items);
        ComboBoxEdit target = Field<ComboBoxEdit>(panel, "_targetCombo");
        Assert.Equal(9, target.Properties.Items.Count);
        Assert.Equal("VideoEventsEventFX", target.EditValue.ToString());
        Close();
    }

    static T OpenPanel<T>(string kind)
    {
        FxModuleMenu menu = Open(kind);
        Tools(menu).Cast<ToolStripItem>().Last().PerformClick();
        return Panel(menu).Controls.OfType<T>().Single();
    }

    static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(owner);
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
