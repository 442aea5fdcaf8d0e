namespace MarkerImport
{
    using VegasAPI;

    internal static partial class MarkerParser
    {
        /// <summary>
        /// The kind and index of a marker, then its name when it has one, e.g. "Region 2: name".
        /// </summary>
        internal static string FormatMarkerKind(MarkerKind kind, int index, string name)
        {
            string text = Core.CoreLibrary.ToDisplayString(kind) + " " + index;
            return string.IsNullOrEmpty(name) ? text : text + ": " + name;
        }
    }
}
