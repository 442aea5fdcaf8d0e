namespace RenderJobs2 {
    using System;

    internal partial class RenderJob2 {

        /// <summary>
        /// True when both jobs format to the same text, so jobs that match also hash alike; case
        /// counts unless ignoreCase.
        /// </summary>
        internal bool Matches(RenderJob2 other, bool ignoreCase) {
            return string.Equals(ToString(), other.ToString(), ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
        }
    }
}
