using System;
using System.Collections.Generic;
using System.Linq;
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

		/// <summary>
		/// The key is the parameter's name; a null time reads the static value. The expire flag
		/// changes nothing here.
		/// </summary>
		public object GetValue(string key, Timecode time, bool expire = false)
		{
			return Parameter(key).GetValue(time).Value;
		}

		/// <summary>
		/// False when the effect has no parameter of that name.
		/// </summary>
		public bool SetValue(string key, object value, Timecode time, bool expire = false)
		{
			if (!Contains(key))
			{
				return false;
			}
			Parameter(key).SetValue(new OfxValues.OfxValue(value), time);
			return true;
		}

		public IList<sh.ParameterKeyBase> GetKeys(string key)
		{
			OFXParameter parameter = effect[key];
			return Parameter(key).Keyframes.Select(keyframe => (sh.ParameterKeyBase)new OfxKeyframes.OfxKeyframeBinding(parameter, keyframe)).ToList();
		}

		/// <summary>
		/// Drops the parameter's keyframes.
		/// </summary>
		public void Remove(string key)
		{
			effect[key].IsAnimated = false;
		}

		public void SetDefault(string key, object value)
		{
			Parameter(key).SetValue(new OfxValues.OfxValue(value), null);
		}

		public bool Contains(string key)
		{
			return effect[key] != null;
		}

		/// <summary>
		/// Drops the keyframes of every parameter.
		/// </summary>
		public void Clear()
		{
			foreach (OFXParameter parameter in effect.Parameters)
			{
				parameter.IsAnimated = false;
			}
		}

		private OfxParameters.OfxParameterWrapper Parameter(string key)
		{
			return new OfxParameters.OfxParameterWrapper(effect[key]);
		}
	}
}
