/*
 * Wraps a MediaBin in a wy.ArgsBase argument object, with an optional state value handed to the
 * base constructor.
 */
using System.Security.Cryptography;
using ScriptPortal.Vegas;
using VegasAPI;

namespace ClipBinAdapters
{
    internal class MediaBinContext : wy.ArgsBase
    {
        public MediaBin Bin;
        public MediaBinContext(MediaBin bin, object state) : base(state)
        {
            this.Bin = bin;
        }

        public MediaBinContext(MediaBin bin)

        {
            this.Bin = bin;
        }
    }
}
