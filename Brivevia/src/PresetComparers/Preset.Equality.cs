/*
 * Two presets count as equal when their plug-in lists match; the name, hint and other base fields
 * are not compared.
 */
using afb;
using afc;
using Brivevia.Helpers;

namespace PresetComparers
{
	internal class PresetComparer: ComparerFactory<Preset>
	{
		public override bool Equals(Preset p1, Preset p2)
		{
			if (ReferenceEquals(p1, p2))
				return true;

			if (p1 == null)
				return false;

			if (p2 == null)
				return false;

			return new PresetListComparer().Equals(p1.PlugIns, p2.PlugIns);
		}
	}
}
