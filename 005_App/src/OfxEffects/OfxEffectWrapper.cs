using System;
using ScriptPortal.Vegas;

namespace OfxEffects
{
	public class OfxEffectWrapper : sd.EffectBase
	{
		private readonly OFXEffect effect;

		/// <summary>
		/// Rejects null so the wrapped effect is always set.
		/// </summary>
		public OfxEffectWrapper(OFXEffect effect)
		{
			if (effect == null)
			{
				throw new ArgumentNullException((string)du.StringTable.acds());
			}
			this.effect = effect;
		}

		public OfxEffectWrapper(Effect effect)
		{
			if (effect == null)
			{
				throw new ArgumentNullException((string)du.StringTable.acds());
			}
			// Only OFX plug-ins expose an OFXEffect, so other effects are refused here.
			if (!effect.PlugIn.IsOFX)
			{
				throw new ArgumentException((string)du.StringTable.aced());
			}
			this.effect = effect.OFXEffect;
		}
	}
}
