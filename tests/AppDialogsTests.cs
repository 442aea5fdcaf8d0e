using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Extension;
using Brivevia.Commands;
using Microsoft.Win32;
using DevExpress.XtraEditors;
using ScriptPortal.Vegas;
using Xunit;

/// <summary>
/// The general dialogs other areas use: what the input form's OK requires in each mode, and what the
/// do-not-show-again dialog stores.
/// </summary>
[Collection("Options in the registry")]
public class AppDialogsTests
{
    static T Field<T>(object owner, string name)
    {
        Type type = owner.GetType();
        while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic) == null)
            type = type.BaseType;
        return (T)type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    }

    static InputDialogs.InputForm NewInput(params object[] args)
    {
        ConstructorInfo constructor = typeof(InputDialogs.InputForm).GetConstructors(BindingFlags.Instance | BindingFlags.NonPublic)
            .Single(c => c.GetParameters().Select(p => p.ParameterType).SequenceEqual(args.Select(a => a.GetType())));
        return (InputDialogs.InputForm)constructor.Invoke(args);
    }

    [Fact]
    public void InputOkNeedsTextOrAValidPath()
    {
        using (var single = NewInput("caption", "action", "", "", false, false, ""))
        {
            SimpleButton ok = Field<SimpleButton>(single, "btOk");
            Assert.False(ok.Enabled);
            Field<ButtonEdit>(single, "valueEdit").Text = "name";
            Assert.True(ok.Enabled);
        }
        using (var multi = NewInput("caption", "action", "", "", false, true, ""))
            Assert.True(Field<SimpleButton>(multi, "btOk").Enabled);
        using (var path = NewInput("caption", "action", "relative", "", false))
        {
            SimpleButton ok = Field<SimpleButton>(path, "btOk");
            Assert.False(ok.Enabled);
            Field<ButtonEdit>(path, "valueEdit").Text = System.IO.Path.GetTempPath();
            Assert.True(ok.Enabled);
        }
    }

    [Fact]
    public void InputTimecodeStaysWithinItsLimits()
    {
        using (var form = NewInput("caption", "action", Timecode.FromSeconds(90), "", false, true, Timecode.FromSeconds(0), Timecode.FromSeconds(60)))
            Assert.Equal(Timecode.FromSeconds(60), Field<aem.TimecodeEditor>(form, "timeEvent").Tc);
    }

    [Fact]
    public void DoNotShowAgainStoresOnlyAChecked()
    {
        string key = "appdialogs-" + Guid.NewGuid().ToString("N");
        foreach (bool check in new[] { false, true })
        {
            using (var dialog = new PromptDialogs.DoNotShowAgainDialog(key))
            {
                dialog.Show();
                Application.DoEvents();
                Field<CheckEdit>(dialog, "doNotShowCheck").Checked = check;
                dialog.Close();
            }
            Assert.Equal(check, ExtensionMain.Settings.Get(du.StringTable.DoNotShowAgainPrefix() + key, false));
        }
        ExtensionMain.Settings.Remove(du.StringTable.DoNotShowAgainPrefix() + key);
        ExtensionMain.Settings.SaveToOwner();
    }

    [Fact]
    public void AboutShowsAnUnregisteredCopyWhateverTheDaysOfUse()
    {
        string firstUse = du.StringTable.FirstUseSetting();
        long saved = ExtensionMain.Settings.Get<long>(firstUse, 0L);
        try
        {
            ExtensionMain.Settings.Set(firstUse, DateTime.Today.AddDays(-31).Ticks);
            using (var about = new AboutDialogs.AboutForm())
            {
                Assert.False(aac.LicenseState.IsRegistered);
                Assert.Equal(31, aac.LicenseState.DaysUsed);
                Assert.False(Field<LabelControl>(about, "lbUpdate").Visible);
                Assert.Equal(System.Drawing.Color.Tomato, Field<LabelControl>(about, "label11").ForeColor);
            }
        }
        finally
        {
            ExtensionMain.Settings.Set(firstUse, saved == 0L ? DateTime.Today.Ticks : saved);
        }
    }

    [Fact]
    public void SupportRequestTakesTheSavedSenderOnly()
    {
        string name = "test sender " + Guid.NewGuid().ToString("N");
        ExtensionMain.Settings.Set(du.StringTable.UserNameSetting(), name);
        using (var support = new ProfileDialogs.ProfileForm())
        {
            Assert.Equal(name, Field<TextEdit>(support, "nameEdit").Text);
            Assert.Equal("", Field<TextEdit>(support, "emailEdit").Text);
        }
        ExtensionMain.Settings.Remove(du.StringTable.UserNameSetting());
        ExtensionMain.Settings.SaveToOwner();
    }

    [Fact]
    public void WhatsNewRecordsTheVersionSeen()
    {
        Version seen = new Version(9, 1, 3);
        using (var form = new VersionDialogs.VersionForm(seen, "  notes\r\n"))
        {
            Assert.Equal("notes", Field<Ui.Text.ClassNameRichTextBox>(form, "htmlMemo").Text);
            Assert.Equal(seen.ToString(), js.RegistryHelper.GetValue<string>(du.StringTable.UpdateRegistryKey(), du.StringTable.LastVersionValue(), null));
        }
    }

    [Fact]
    public void StartupNoticeFollowsItsOptionAndTheHostValue()
    {
        List<string> shown = new List<string>();
        App.Dialogs.Handlers.DialogHandler show = e => { shown.Add(e.Text); return DialogResult.OK; };
        string keyPath = string.Format(du.StringTable.RegistryKeyFormat(), null, 0);
        ExtensionMain.SaveOptions = false;
        Events.DisplayEvents.OnShow += show;
        try
        {
            DockCommand box = (DockCommand)new UpdateCheck.UpdatePrompt().GetItems().Cast<object>().Single();
            Assert.False(box.Checked);
            box.InvokeCommand();
            Assert.True(box.Checked);
            Assert.Empty(shown);

            new UpdateCheck.UpdatePrompt();
            Assert.Single(shown);
            js.RegistryHelper.SetValue(keyPath, du.StringTable.RegistryValueDefault(), 0, RegistryValueKind.DWord);
            new UpdateCheck.UpdatePrompt();
            Assert.Single(shown);
            box.InvokeCommand();
            Assert.False(box.Checked);
        }
        finally
        {
            Events.DisplayEvents.OnShow -= show;
            ExtensionMain.SaveOptions = true;
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyPath, true))
                key?.DeleteValue(du.StringTable.RegistryValueDefault(), false);
        }
    }

    [Fact]
    public void HelpScriptReachesTheReceiverThatOpensTheHelpFile()
    {
        string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "appdialogs-" + Guid.NewGuid().ToString("N"));
        string viewer = System.IO.Path.Combine(folder, "viewer.sh"), opened = System.IO.Path.Combine(folder, "opened");
        System.IO.Directory.CreateDirectory(folder);
        System.IO.File.WriteAllText(viewer, "#!/bin/sh\necho \"$@\" > " + opened + "\n");
        System.Diagnostics.Process.Start("chmod", "+x " + viewer).WaitForExit();
        string before = Environment.GetEnvironmentVariable("MONO_HELP_VIEWER");
        Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
        try
        {
            VegasHost.ExtensionLoader.LoadCommands(typeof(ExtensionMain).Assembly, StartTests.Host);
            VegasHost.ExtensionLoader.RunScript(typeof(ExtensionMain).Assembly, StartTests.Host, "HELP");
            for (int i = 0; i < 50 && !System.IO.File.Exists(opened); i++)
                System.Threading.Thread.Sleep(100);
            Assert.Equal(ExtensionMain.HelpFile, System.IO.File.ReadAllText(opened).Trim());
        }
        finally
        {
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", before);
            System.IO.Directory.Delete(folder, true);
        }
    }

    [Fact]
    public void LicenceScreenNamesTheProductAndLeavesThePageToTheCode()
    {
        using (var screen = new ImageTabs.ImageTabsForm())
        {
            Assert.Equal(Common.ProductInfo.ProductName, Field<LabelControl>(screen, "lblActivationErrorOperationMessage").Text);
            Assert.Equal(DevExpress.Utils.DefaultBoolean.False, Field<DevExpress.XtraTab.XtraTabControl>(screen, "tabPages").ShowTabHeader);
        }
    }

    [Fact]
    public void PresetManagerListsTheSharedPresetsCheckedWhileVisible()
    {
        Brivevia.Helpers.GlobalPresets shared = ExtensionMain.ReadData<Brivevia.Helpers.GlobalPresets>();
        var shown = new Brivevia.Helpers.Preset { Name = "test shown " + Guid.NewGuid().ToString("N") };
        var hidden = new Brivevia.Helpers.Preset { Name = "test hidden " + Guid.NewGuid().ToString("N"), Visible = false };
        shared.AudioFX.Add(shown);
        shared.AudioFX.Add(hidden);
        try
        {
            using (var manager = new App.Presets.PresetManagerForm())
            {
                var audio = Field<Brivevia.Controls.CheckedTree>(manager, "tlPresets").Nodes.Cast<System.Windows.Forms.TreeNode>().Single(n => n.Text == "AudioFX");
                var nodes = audio.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().ToDictionary(n => n.Text, n => n.Checked);
                Assert.True(nodes[shown.Name]);
                Assert.False(nodes[hidden.Name]);
            }
        }
        finally
        {
            shared.AudioFX.Remove(shown);
            shared.AudioFX.Remove(hidden);
        }
    }

    [Fact]
    public void AppearanceOptionsShowTheStoredLookAndOfferSkinsOnlyWithTheSkinStyle()
    {
        bool windowsTheme = ExtensionMain.Appearance.UseWindowsTheme;
        try
        {
            foreach (bool theme in new[] { true, false })
            {
                ExtensionMain.Appearance.UseWindowsTheme = theme;
                using (var options = new Options.OptionsForm())
                {
                    Assert.Equal(theme ? 0 : 1, Field<ComboBoxEdit>(options, "styleCombo").SelectedIndex);
                    Assert.Equal(!theme, Field<ComboBoxEdit>(options, "skinCombo").Enabled);
                    Assert.Equal(ExtensionMain.Appearance.SkinName, Field<ComboBoxEdit>(options, "skinCombo").Text);
                }
            }
        }
        finally
        {
            ExtensionMain.Appearance.UseWindowsTheme = windowsTheme;
        }
    }

    [Fact]
    public void PreviewPlaysItsRegionOnlyForATemplateWithATaskContext()
    {
        int played = 0;
        er.TaskContext play = e => played++;
        foreach (bool template in new[] { false, true })
            using (var preview = new PreviewDialogs.PreviewForm(1, 0, false, template, play, null))
                Assert.True(Field<SimpleButton>(preview, "btRegion").Enabled);
        Assert.Equal(1, played);
        using (var preview = new PreviewDialogs.PreviewForm(2, 0, true, true, null, null))
        {
            preview.Show();
            Assert.False(Field<SimpleButton>(preview, "btRegion").Visible);
            Assert.True(Field<SimpleButton>(preview, "btOptions").Visible);
        }
    }

    [Fact]
    public void HostPresetsTreeChecksEnabledPresetsAndSortsByGroup()
    {
        Assert.NotNull(StartTests.Host);
        var presets = new Brivevia.Tools.VegasPresets();
        var video = new Brivevia.Tools.VegasPlugIn { Name = "b video", Kind = VegasAPI.PlugInKind.Video };
        video.Presets.Add(new Brivevia.Tools.VegasPresetData { Name = "off" });
        video.Presets[0].GetType().GetField("Enabled", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(video.Presets[0], false);
        var audio = new Brivevia.Tools.VegasPlugIn { Name = "a audio", Kind = VegasAPI.PlugInKind.Audio };
        audio.Presets.Add(new Brivevia.Tools.VegasPresetData { Name = "on" });
        presets.PlugIns.AddRange(new[] { video, audio, new Brivevia.Tools.VegasPlugIn { Name = "no presets" } });
        using (var dialog = new PresetTrees.PresetTreeDialog(presets, qg.ExportFormat2.PlugIns))
        {
            var nodes = Field<Brivevia.Controls.CheckedTree>(dialog, "presetsTree").Nodes.Cast<TreeNode>().ToList();
            Assert.Equal(new[] { "a audio", "b video" }, nodes.Select(n => n.Text));
            Assert.True(((CheckTreeNodes.CheckTreeNode)nodes[0].Nodes[0]).Checked);
            Assert.False(((CheckTreeNodes.CheckTreeNode)nodes[1].Nodes[0]).Checked);
        }
    }

    [Fact]
    public void RenderPresetsCollectorLoadsInTheBackgroundAndKeepsNothingWhileItsGuidFormatIsBlank()
    {
        var renderer = new Renderer("test audio") { SupportsVideo = false, ClassID = Guid.NewGuid() };
        renderer.Templates.Add(new RenderTemplate(renderer, "kept") { TemplateGuid = Guid.NewGuid() });
        StartTests.Host.Renderers.Add(renderer);
        try
        {
            using (var dialog = new RenderDialogs.RenderPresetsDialog())
            {
                var worker = Field<System.ComponentModel.BackgroundWorker>(dialog, "loadWorker");
                for (int i = 0; i < 100 && worker.IsBusy; i++)
                {
                    System.Threading.Thread.Sleep(50);
                    Application.DoEvents();
                }
                Assert.False(worker.IsBusy);
                // The saved renderer's GUID is written with a hidden format text (blank), which
                // fails; the failure is logged and the next renderer is read.
                Assert.Empty(Field<Dictionary<Guid, Brivevia.Tools.VegasRenderer>>(dialog, "templates"));
            }
        }
        finally
        {
            StartTests.Host.Renderers.Remove(renderer);
        }
    }

    [Fact]
    public void PresetDialogWritesNameAndVisibilityOnOkAndNeedsAName()
    {
        var preset = new Brivevia.Transcoder.NamePatternPreset { Name = "old", Visible = true };
        using (var dialog = new App.Presets2.PresetDialog(preset, true))
        {
            dialog.Show();
            var ok = Field<SimpleButton>(dialog, "okButton");
            Field<TextEdit>(dialog, "nameEdit").Text = " ";
            Assert.False(ok.Enabled);
            Field<TextEdit>(dialog, "nameEdit").Text = "new ";
            Field<CheckEdit>(dialog, "visibleCheck").Checked = false;
            ok.PerformClick();
        }
        Assert.Equal("new", preset.Name);
        Assert.False(preset.Visible);
        using (var dialog = new App.Presets2.PresetDialog(preset, false))
            Assert.True(Field<TextEdit>(dialog, "nameEdit").ReadOnly);
    }
}
