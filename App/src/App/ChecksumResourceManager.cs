/*
 * Maps each resource file name to a decimal checksum string, so resources are loaded from files
 * named by that number instead of the usual culture-based name.
 */
namespace App
{
	internal class ChecksumResourceManager : global::System.Resources.ResourceManager
	{
		protected override string GetResourceFileName(global::System.Globalization.CultureInfo culture)
		{
			// The name the base class builds from base name and culture is hashed as a whole, so
			// different cultures get different files only if their names yield different
			// checksums.
			return ComputeChecksum(base.GetResourceFileName(culture));
		}

		/// <summary>
		/// XORs each char into a 32-bit value, then rotates it right by one bit. For example, "A"
		/// gives 65, which rotates to 2147483680. Empty input returns "0", and null input throws
		/// NullReferenceException.
		/// </summary>
		internal static string ComputeChecksum(string value)
		{
			char[] array = value.ToCharArray();
			uint num = 0u;
			for (int i = 0; i < array.Length; i++)
			{
				num ^= array[i];
				num = ((num >> 1) | ((num & 1) << 31));
			}
			return num.ToString();
		}
		public ChecksumResourceManager(string baseName, global::System.Reflection.Assembly assembly)
			: base(baseName, assembly)
		{
		}
	}
}
