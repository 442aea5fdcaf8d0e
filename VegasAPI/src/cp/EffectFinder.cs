namespace cp
{
    using ScriptPortal.Vegas;

    /// <summary>
    /// Finds the host's plug-ins and effects for a look. Vegas must be set to the running host
    /// before a look is applied.
    /// </summary>
    public static class EffectFinder
    {
        public static Vegas Vegas;

        /// <summary>
        /// The video plug-in with this unique ID, or null when the host has none.
        /// </summary>
        internal static PlugInNode FindPlugInNode(string uniqueID)
        {
            return Vegas.VideoFX.GetChildByUniqueID(uniqueID);
        }

        /// <summary>
        /// With useExisting, the first effect of the plug-in already in the chain is returned;
        /// otherwise, or when there is none, a new effect of it is added at the end. A preset,
        /// when given, is chosen on the effect.
        /// </summary>
        internal static Effect FindOrAddEffect(Effects effects, PlugInNode plugIn, string preset, bool useExisting)
        {
            Effect effect = null;
            if (useExisting)
            {
                effect = effects.Find(e => e.PlugIn.UniqueID == plugIn.UniqueID);
            }
            if (effect == null)
            {
                effect = effects.AddEffect(plugIn);
            }
            if (preset != null)
            {
                effect.Preset = preset;
            }
            return effect;
        }
    }
}
