namespace it
{
    using System;

    internal static partial class GuidConverter
    {
        /// <summary>
        /// A random seed taken from a new GUID, so generators made at the same instant differ.
        /// </summary>
        public static int NewSeed()
        {
            return Guid.NewGuid().GetHashCode();
        }
    }
}
