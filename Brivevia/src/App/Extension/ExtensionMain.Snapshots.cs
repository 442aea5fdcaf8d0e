namespace App.Extension
{
    public partial class ExtensionMain
    {
        /// <summary>
        /// Set while the extension only previews: media that cannot be read are passed over
        /// instead of reported.
        /// </summary>
        internal static bool PreviewMode;
    }
}
