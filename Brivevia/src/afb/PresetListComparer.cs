using System.Collections.Generic;
using VegasAPI;

namespace afb
{
	/// <summary>
	/// Two plug-in lists are the same when they hold the same presets in the same order; a null
	/// list equals only null.
	/// </summary>
	internal class PresetListComparer : afc.ComparerFactory<List<PlugInPreset>>
	{
		public override bool Equals(List<PlugInPreset> x, List<PlugInPreset> y)
		{
			if (ReferenceEquals(x, y))
				return true;
			if (x == null || y == null || x.Count != y.Count)
				return false;
			aer.TransitionComparer presets = new aer.TransitionComparer();
			for (int i = 0; i < x.Count; i++)
			{
				if (!presets.Equals(x[i], y[i]))
					return false;
			}
			return true;
		}
	}
}
