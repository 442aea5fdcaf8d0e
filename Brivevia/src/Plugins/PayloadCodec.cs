/*
 * Abstract base for named, described codecs that load from and save to byte arrays.
 */
using Models;

namespace Plugins
{
	internal abstract class PayloadCodec
	{
		internal PayloadCodec() { }

		internal abstract string Name { get; }

		internal abstract string Description { get; }

		public abstract void LoadBytes(byte[] bytes);

		internal abstract byte[] SaveBytes();
	}
}
