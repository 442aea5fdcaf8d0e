/*
 * Registry view values that match the Win32 KEY_WOW64_64KEY and KEY_WOW64_32KEY access bits, with
 * Default as 0.
 */
namespace Helpers.Windows {
    using System.Security.AccessControl;

    internal enum RegistryView {
        Default = 0,
        Registry64 = 0x0100,
        Registry32 = 0x0200,
    }
}
