/*
 * Flags for message destinations, where Application combines both domain bits into 3 and All adds
 * OtherApplications to give 7.
 */
namespace Helpers.Windows
{
    using System;
    using System.Security.AccessControl;

    [Flags]
    internal enum MessageDestinations {
        CurrentDomain = 0x0001,
        OtherDomains = 0x0002,
        Application = CurrentDomain | OtherDomains,

        OtherApplications = 0x0004,

        All = CurrentDomain | OtherDomains | OtherApplications
    }
}
