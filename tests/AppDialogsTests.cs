using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Extension;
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
        return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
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
        string key = "i22-" + Guid.NewGuid().ToString("N");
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
        string name = "i22 sender " + Guid.NewGuid().ToString("N");
        ExtensionMain.Settings.Set(du.StringTable.UserNameSetting(), name);
        using (var support = new ProfileDialogs.ProfileForm())
        {
            Assert.Equal(name, Field<TextEdit>(support, "nameEdit").Text);
            Assert.Equal("", Field<TextEdit>(support, "emailEdit").Text);
        }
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
}
