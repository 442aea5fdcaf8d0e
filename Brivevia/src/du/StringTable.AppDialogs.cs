namespace du
{
    using System.Text;

    /// <summary>
    /// Texts of the app dialogs, read from their own block of the table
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

        internal static string StartupCheckOptionKey()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041878, 16);
        }

        internal static string RegistryValueV11()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041894, 16);
        }

        internal static string RegistryValueV12()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041910, 16);
        }

        internal static string RegistryValueV13()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041926, 16);
        }

        internal static string RegistryValueV15()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041942, 16);
        }

        internal static string RegistryValueV16()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041958, 16);
        }

        internal static string RegistryValueDefault()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041974, 16);
        }

        internal static string RegistryKeyFormat()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1041990, 16);
        }

        internal static string StartupMessage()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1042006, 16);
        }

        internal static string StartupCheckError()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1042022, 16);
        }

        internal static string PluginTypeName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1042038, 16);
        }

        internal static string PluginMenuName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1042054, 16);
        }

        internal static string StartupCheckCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1042070, 16);
        }

        internal static string PresetManagerCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1042086, 16);
        }

        internal static string DefaultBarsStyleItem()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1042102, 16);
        }

        internal static string WindowsThemeItem()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1042118, 16);
        }

        internal static string OptionsFlagKey()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1042134, 16);
        }

        internal static string EffectsRegistryKey()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1042150, 16);
        }

        internal static string EffectsEnabledValue()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1042166, 16);
        }

        internal static string EffectsExtraValue()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1042182, 16);
        }

        internal static string OptionsCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1042198, 16);
        }

        internal static string aaql()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1042214, 16);
        }

        internal static string ajwh()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1042230, 16);
        }

        internal static string ajwe()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1042246, 16);
        }

        internal static string akan()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1042262, 16);
        }

        internal static string ajvw()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1042278, 16);
        }

        internal static string ajvz()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1042294, 16);
        }

        internal static string ajva()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1042310, 16);
        }

        internal static string ajvb()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1042326, 16);
        }

        internal static string ajxl()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1042342, 16);
        }

        internal static string ajxm()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1042358, 16);
        }

        internal static string agts()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1042374, 16);
        }
    }
}
