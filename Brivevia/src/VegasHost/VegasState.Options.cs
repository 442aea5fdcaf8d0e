namespace VegasHost {
    using App.Media.Quality;
    using ScriptPortal.MediaSoftware.Skins;

    internal static partial class VegasState {

        /// <summary>
        /// The host's color theme, told by the brightness of its button face; Native while no
        /// host is loaded.
        /// </summary>
        internal static MediaQuality GetTheme() {
            if (!IsInitialized)
                return MediaQuality.Native;
            float brightness = Skins.Colors.ButtonFace.GetBrightness();
            if (brightness >= 0.5f)
                return MediaQuality.Light;
            return brightness >= 0.25f ? MediaQuality.ModerateDark : MediaQuality.Dark;
        }
    }
}
