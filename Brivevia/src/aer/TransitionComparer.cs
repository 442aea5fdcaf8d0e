using ado;
using VegasAPI;

namespace aer
{
	/// <summary>
	/// Two plug-in presets are the same when plug-in ID, name and preset name match, without regard
	/// to case; two nulls are the same too.
	/// </summary>
	internal class TransitionComparer : afc.ComparerFactory<PlugInPreset>
	{
		public override bool Equals(PlugInPreset x, PlugInPreset y)
		{
			if (ReferenceEquals(x, y))
				return true;
			if (x == null || y == null)
				return false;
			return StringHelper.AreEqual(x.ID, y.ID) && StringHelper.AreEqual(x.Name, y.Name) && StringHelper.AreEqual(x.Preset, y.Preset);
		}
	}
}
