namespace Web
{
    using System;
    using System.Text;

    internal partial class HttpRequest
    {
        /// <summary>
        /// Appends one escaped name=value pair, joined to the pairs before it by "&amp;".
        /// </summary>
        private static void EncodeHttpParam(ref StringBuilder sb, String name, String value)
        {
            if (sb.Length > 0) sb.Append('&');
            sb.Append(Uri.EscapeDataString(name ?? String.Empty)).Append('=').Append(Uri.EscapeDataString(value ?? String.Empty));
        }
    }
}
