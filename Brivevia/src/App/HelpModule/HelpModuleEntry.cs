/*
 * Dock host that takes its title and name from StringTable and loads a BackupManagerForm with no
 * arguments.
 */
using Brivevia.DockHosts;
using BackupManagement;
using du;

namespace App.HelpModule
{
    internal sealed class HelpModuleEntry : DockHostControl
    {
        internal HelpModuleEntry()
            : base(StringTable.HelpModuleTitle(), StringTable.HelpModuleName())
        {
            LoadContent<BackupManagerForm>(new object[0]);
        }
    }
}
