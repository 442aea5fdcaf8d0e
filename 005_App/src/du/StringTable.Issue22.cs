namespace du
{
    using System.Text;

    /// <summary>
    /// Texts of the app dialogs (issue 22), read from their own block of the table
    /// (1041510 to 1043558).
    /// </summary>
    internal sealed partial class StringTable
    {
        internal static string DoNotShowAgainPrefix()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041510, 16);
        }

        internal static string UsageWarning()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041526, 16);
        }

        internal static string UsageFormat()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041542, 16);
        }

        internal static string AboutVersionFormat()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041558, 16);
        }

        internal static string BuildSeparator()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041574, 16);
        }

        internal static string NoSeats()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041590, 16);
        }

        internal static string OneSeat()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041606, 16);
        }

        internal static string SeatsFormat()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041622, 16);
        }

        internal static string LicenseExpired()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041638, 16);
        }

        internal static string LicenseSuspended()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041654, 16);
        }

        internal static string ExpiresFormat()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041670, 16);
        }

        internal static string UserNameSetting()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041686, 16);
        }

        internal static string UserEmailSetting()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041702, 16);
        }

        internal static string NewVersionFormat()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041718, 16);
        }

        internal static string RtfHeader()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041734, 16);
        }

        internal static string LastVersionValue()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041750, 16);
        }

        internal static string UpdateRegistryKey()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041766, 16);
        }

        internal static string RegistryWriteError()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041782, 16);
        }

        internal static string AboutCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041798, 16);
        }

        internal static string FirstUseSetting()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041814, 16);
        }

        internal static string WhatsNewText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041830, 16);
        }

        internal static string SupportCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041846, 16);
        }

        internal static string VersionCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041862, 16);
        }
    }
}
