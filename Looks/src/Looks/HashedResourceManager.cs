/*
 * Resources are looked up under a hashed name: the base class's usual resource file name is
 * replaced by the decimal string of a 32-bit hash of that name.
 */
using System.IO.Compression;
using System.Reflection;
using System.Resources;

namespace Looks
{
    internal class HashedResourceManager : ResourceManager
    {
        protected override string GetResourceFileName(System.Globalization.CultureInfo culture)
        {
            return HashedResourceManager.ComputeNameHash(base.GetResourceFileName(culture));
        }

        internal static string ComputeNameHash(string name)
        {
            char[] array = name.ToCharArray();
            uint num = 0U;
            for (int i = 0; i < array.Length; i++)
            {
                // XOR each UTF-16 code unit into the low bits before rotating.
                num ^= (uint)array[i];
                // Rotate right by one bit, so the low bit wraps to bit 31: for example, 3 becomes
                // 0x80000001.
                num = (num >> 1 | (((num & 1U) != 0U) ? (1U << 31) : 0U));
            }
            return num.ToString();
        }

        public HashedResourceManager(string baseName, Assembly assembly) : base(baseName, assembly)
        {
        }
    }
}
