namespace Brivevia.PairDialogs
{
    internal partial class PairListForm
    {
        /// <summary>
        /// The text a path is logged and shown with; empty for none.
        /// </summary>
        private static string OnLog(string path)
        {
            return path ?? string.Empty;
        }
    }
}
