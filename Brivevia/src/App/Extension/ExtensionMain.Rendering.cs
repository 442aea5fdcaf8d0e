namespace App.Extension
{
    public partial class ExtensionMain
    {
        /// <summary>
        /// True while a batch of render jobs runs.
        /// </summary>
        internal static bool yde;
    }
}
