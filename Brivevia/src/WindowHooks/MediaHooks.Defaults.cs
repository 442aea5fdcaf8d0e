namespace WindowHooks {
    using System;

    internal static partial class MediaHooks {

        /// <summary>
        /// The transfer mode, render mode name and access token that project defaults take; the
        /// host sets none here, so they stay unset.
        /// </summary>
        internal static string DefaultTransferMode;

        internal static string RenderModeName;

        private static string accessToken;

        internal static string GetAccessToken(bool current) {
            return accessToken;
        }

        internal static DateTime GetCurrentDate() {
            return DateTime.Now;
        }
    }
}
