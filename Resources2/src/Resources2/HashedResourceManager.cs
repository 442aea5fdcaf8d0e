/*
 * Looks up resource files under a hashed name, replacing the default file name for a culture with
 * a decimal number computed from it.
 */
namespace Resources2
{
    using System.Globalization;
    using System.Resources;
    using System.Reflection;

    internal class HashedResourceManager : ResourceManager
    {
        protected override string GetResourceFileName(System.Globalization.CultureInfo culture)
        {
            return HashName(base.GetResourceFileName(culture));
        }

        internal static string HashName(string s)
        {
            char[] c = s.ToCharArray();
            uint r = 0;
            for (int i = 0; i < c.Length; ++i)
            {
                // Each char is XORed in, then r rotates right one bit; for "A", 65 becomes
                // 2147483680.
                r ^= c[i];
                r = (r >> 1) | ((r & 1) << 31);
            }
            return r.ToString();
        }

        public HashedResourceManager(string baseName, Assembly assembly)
            :
            base(baseName, assembly)
        {

        }
    }
}
