/*
 * Computes, once per process in the static constructor, the plugin's assembly version, edition
 * flags, an architecture flag, a fixed set of reference versions and two display strings. The
 * reference versions for the 9.0, 10.0 and 11.0 lines depend on IsLegacyBuild, so that flag is set
 * before them. The display strings are built last, since they read the assembly version, the
 * edition flag and a lookup table keyed by the reference versions.
 */
using System;
using System.Collections.Generic;
using du;
using hr;
using Text;
using VegasHost;

namespace Versioning
{
	internal static class VersionInfo
	{
		public static readonly Version AssemblyVersion;
		public static readonly bool IsVegasPro;
		public static readonly bool IsNotVegasPro;
		public static readonly bool IsLegacyBuild;
		public static readonly string VersionLabel;
		public static readonly string VersionText;
		public static readonly Version Version80Build144;
		public static readonly Version Version80Build179;
		public static readonly Version Version80Build217;
		public static readonly Version Version80Build260;
		public static readonly Version Version81Build171;
		public static readonly Version Version90Base;
		public static readonly Version Version90Update703;
		public static readonly Version Version90Update771;
		public static readonly Version Version90Update895;
		public static readonly Version Version90Update1132;
		public static readonly Version Version90Update1146;
		public static readonly Version Version100Update388;
		public static readonly Version Version100Update467;
		public static readonly Version Version100Update470;
		public static readonly Version Version100Update670;
		public static readonly Version Version100Update738;
		public static readonly Version Version110Update371;
		public static readonly Version Version120Build367;
		public static readonly Version Version130Build310;
		public static readonly Version Version130Build543;
		public static readonly Version Version140Build244;
		public static readonly Version Version160;
		public static readonly Version Version170;
		public static readonly Version Version180;
		public static readonly Version Version18Build434;

		static VersionInfo()
		{
			// Returning here leaves every field at its default, with versions and strings null and
			// flags false, so any use of AssemblyVersion or VersionLabel then sees null.
			if (TextHelpers.IsDesignMode(null)) {
				return;
			}

			AssemblyVersion = VegasState.PluginAssembly.GetName().Version;
			IsVegasPro = ScriptPortal.Vegas.Appgrade.IsVegasPro();
			IsNotVegasPro = !IsVegasPro;
			// True only for a 64-bit process that is not under WOW64; the reference versions below
			// read this flag, so it must be assigned before them.
			IsLegacyBuild = PlatformInfo.Is64BitProcess && !PlatformInfo.IsWow64;
			Version80Build144 = new Version(8, 0, 0, 144);
			Version80Build179 = new Version(8, 0, 0, 179);
			Version80Build217 = new Version(8, 0, 0, 217);
			Version80Build260 = new Version(8, 0, 0, 260);
			Version81Build171 = new Version(8, 1, 0, 171);
			// On the 9.0 line the legacy build number is one lower than the other, for example 562
			// against 563.
			Version90Base = IsLegacyBuild ? new Version(9, 0, 0, 562) : new Version(9, 0, 0, 563);
			Version90Update703 = IsLegacyBuild ? new Version(9, 0, 0, 703) : new Version(9, 0, 0, 704);
			Version90Update771 = IsLegacyBuild ? new Version(9, 0, 0, 771) : new Version(9, 0, 0, 772);
			Version90Update895 = IsLegacyBuild ? new Version(9, 0, 0, 895) : new Version(9, 0, 0, 896);
			Version90Update1132 = IsLegacyBuild ? new Version(9, 0, 0, 1132) : new Version(9, 0, 0, 1133);
			Version90Update1146 = IsLegacyBuild ? new Version(9, 0, 0, 1146) : new Version(9, 0, 0, 1147);
			// From the 10.0 line on the offset flips and the legacy build number is one higher,
			// for example 388 against 387.
			Version100Update388 = IsLegacyBuild ? new Version(10, 0, 0, 388) : new Version(10, 0, 0, 387);
			Version100Update467 = IsLegacyBuild ? new Version(10, 0, 0, 467) : new Version(10, 0, 0, 466);
			Version100Update470 = IsLegacyBuild ? new Version(10, 0, 0, 470) : new Version(10, 0, 0, 469);
			Version100Update670 = IsLegacyBuild ? new Version(10, 0, 0, 670) : new Version(10, 0, 0, 669);
			Version100Update738 = IsLegacyBuild ? new Version(10, 0, 0, 738) : new Version(10, 0, 0, 737);
			Version110Update371 = IsLegacyBuild ? new Version(11, 0, 0, 371) : new Version(11, 0, 0, 370);
			// These and the 8.x versions are the same whatever IsLegacyBuild is.
			Version120Build367 = new Version(12, 0, 0, 367);
			Version130Build310 = new Version(13, 0, 0, 310);
			Version130Build543 = new Version(13, 0, 0, 543);
			Version140Build244 = new Version(14, 0, 0, 244);
			Version160 = new Version(16, 0, 0, 0);
			Version170 = new Version(17, 0, 0, 0);
			Version180 = new Version(18, 0, 0, 0);
			Version18Build434 = new Version(18, 0, 0, 434);

			var archString = new Dictionary<Version, string>
			{
				{ Version80Build179, StringTable.dlg_About_OS_1() },
				{ Version80Build217, StringTable.dlg_About_OS_2() },
				{ Version80Build260, StringTable.dlg_About_OS_3() },
				{ Version90Update703, StringTable.dlg_About_OS_1() },
				{ Version90Update771, StringTable.dlg_About_OS_2() },
				{ Version90Update895, StringTable.dlg_About_OS_3() },
				{ Version90Update1132, StringTable.dlg_About_OS_4() },
				{ Version90Update1146, StringTable.dlg_About_OS_5() },
				{ Version100Update388, StringTable.dlg_About_OS_1() },
				{ Version100Update467, StringTable.dlg_About_OS_2() },
				{ Version100Update470, StringTable.dlg_About_OS_3() },
				{ Version100Update670, StringTable.dlg_About_OS_4() },
				{ Version100Update738, StringTable.dlg_About_OS_5() }
			};

			string s;
			if (!archString.TryGetValue(AssemblyVersion, out s)) {
				s = string.Empty;
			}
			VersionLabel = (IsVegasPro ? StringTable.Vegas_Pro_Name() : StringTable.Vegas_Effects_Name()) + StringTable.plugin_Name() + AssemblyVersion.ToString(2);
			// Passes four arguments: the label, the looked-up string, which may be empty, the
			// revision number such as 388, and an architecture string chosen by IsLegacyBuild.
			VersionText = string.Format(StringTable.dlg_About_FullInfo(), VersionLabel, s, AssemblyVersion.Revision, IsLegacyBuild ? StringTable.dlg_About_Architecture_X64() : StringTable.dlg_About_Architecture_X86());
		}
	}
}
