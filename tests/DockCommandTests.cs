using System.Linq;
using System.Windows.Forms;
using Brivevia.Commands;
using Xunit;

/// <summary>
/// The command modes other than Dock: an add-in dialog runs itself and keeps its command disabled
/// while it is open; a callback runs only while its command is enabled.
/// </summary>
public class DockCommandTests
{
    internal class AddInDialog : Base.DialogBase
    {
        public AddInDialog() { AllowAddInCommand = true; }
    }

    [Fact]
    public void AddInDialogDisablesItsCommandWhileOpen()
    {
        Assert.NotNull(StartTests.Host);
        bool beforeOpen = false;
        DockCommand command = new DockCommand(default(agt.CommandOwner), "dialog");
        command.OpenDialog<AddInDialog>(new object[0], null, delegate { beforeOpen = true; });

        command.Execute();
        Application.DoEvents();
        AddInDialog dialog = Application.OpenForms.OfType<AddInDialog>().Single();
        Assert.True(beforeOpen);
        Assert.False(command.Enabled);

        dialog.Close();
        Application.DoEvents();
        Assert.True(command.Enabled);
    }

    [Fact]
    public void CallbackRunsOnlyWhileEnabled()
    {
        Assert.NotNull(StartTests.Host);
        int runs = 0;
        DockCommand command = new DockCommand(default(agt.CommandOwner), "callback");
        command.SetCallback("callback", delegate { runs++; }, new object[0]);

        command.Execute();
        command.Enabled = false;
        command.Execute();
        Assert.Equal(1, runs);
    }
}
