/*
 * Collects OFX plug-in settings from a sequence of effects into a serializable list and applies
 * them back to an effect collection. Entries keep the effects' order and are applied in that
 * order.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Markers;
using Versioning;

namespace VegasAPI
{
	[MarkerAttribute]
	public class OfxPackage
	{
		[XmlElement("PlugIn")]
		public List<OfxPlugIn> PlugIns;

		[XmlIgnore]
		public bool PlugInsSpecified
		{
			get { return PlugIns != null && PlugIns.Count > 0; }
		}

		/// <summary>
		/// XmlSerializer needs this parameterless constructor; it starts with an empty list.
		/// </summary>
		public OfxPackage()
		{
			PlugIns = new List<OfxPlugIn>();
		}

		public OfxPackage(IEnumerable<ScriptPortal.Vegas.Effect> effects, bool includeBypassed)
		{
			PlugIns = new List<OfxPlugIn>();
			foreach (ScriptPortal.Vegas.Effect effect in effects)
			{
				// Non-OFX effects are always skipped; bypassed OFX effects are kept only when
				// includeBypassed is true.
				if (effect.PlugIn.IsOFX && (!effect.Bypass || includeBypassed))
				{
					PlugIns.Add(new OfxPlugIn(effect));
				}
			}
		}

		public void ApplyToEffects(ScriptPortal.Vegas.Effects effects, bool mode, bool force = false)
		{
			foreach (OfxPlugIn plugIn in PlugIns)
			{
				plugIn.ofc(effects, mode, force);
			}
		}

		[MarkerAttribute]
		private void NormalizePlugInIds()
		{
			foreach (OfxPlugIn plugIn in PlugIns)
			{
				// At or above Version170 one string-table substring is replaced by the other, and
				// below it the reverse.
				plugIn.ID = VersionInfo.AssemblyVersion >= VersionInfo.Version170
					? plugIn.ID.Replace((string)du.StringTable.acdr(), (string)du.StringTable.acdq())
					: plugIn.ID.Replace((string)du.StringTable.acdq(), (string)du.StringTable.acdr());
			}
		}
	}
}
