using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Chat.Messaging;
using App.Extension;
using Brivevia.Commands;
using Messaging;
using ScriptPortal.Vegas;
using VegasHost;
using Xunit;

/// <summary>
/// The two starts the host calls: loading the extension's command modules, and the script start.
/// The extension keeps the host it was first started with for the whole process, so all tests
/// share one host.
/// </summary>
[Collection("Options in the registry")]
public class StartTests
{
    internal static readonly Vegas Host = Start();

    /// <summary>
    /// The host starts once and loads the extension, as the real one does before any command runs.
    /// </summary>
    static Vegas Start()
    {
        Vegas host = new Vegas(new Form());
        ExtensionLoader.LoadCommands(typeof(ExtensionMain).Assembly, host);
        return host;
    }

    /// <summary>
    /// The View command the extension gives the host for the window or dialog of type T.
    /// </summary>
    internal static CustomCommand Command<T>()
    {
        FieldInfo type = typeof(DockCommand).GetField("_type", BindingFlags.NonPublic | BindingFlags.Instance);
        return ExtensionLoader.LoadCommands(typeof(ExtensionMain).Assembly, Host).Single(command => command is DockCommand && (Type)type.GetValue(command) == typeof(T));
    }

    [Fact]
    public void HostLoadsTheExtensionsCommands()
    {
        List<CustomCommand> commands = ExtensionLoader.LoadCommands(typeof(ExtensionMain).Assembly, Host);

        Assert.NotEmpty(commands);
        Assert.All(commands, command => Assert.Equal(CommandCategory.View, command.Category));
    }

    [Fact]
    public void ScriptStartRunsAKnownProgramAndIgnoresAnUnknownOne()
    {
        List<string> received = new List<string>();
        ExtensionMain.Messenger.Subscribe(delegate(string channel, string message, object attachment)
        {
            received.Add(message);
            return true;
        }, new[] { MessagesDomains.D_HELP_HTML });

        ExtensionLoader.RunScript(typeof(ExtensionMain).Assembly, Host, "no-such-program");
        Assert.Empty(received);

        ExtensionLoader.RunScript(typeof(ExtensionMain).Assembly, Host, "HELP");
        Assert.Equal(new[] { Messages.FM_SHOW_HELP_BRIVEVIA.ToString() }, received);
    }
}
