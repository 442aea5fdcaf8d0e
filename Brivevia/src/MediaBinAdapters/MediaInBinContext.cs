/*
 * Bundles a media item and a media bin into one wy.ArgsBase argument object.
 */
using System.Security.Cryptography;
using ScriptPortal.Vegas;
using VegasAPI;

namespace MediaBinAdapters
{
    internal class MediaInBinContext : wy.ArgsBase
    {
        public Media SourceMedia;

        public MediaBin Bin;

        public MediaInBinContext(Media media, MediaBin bin, object state) : base(state)
        {
            this.SourceMedia = media;
            this.Bin = bin;
        }

        /// <summary>
        /// Chains with a null state so both constructors share one assignment path.
        /// </summary>
        public MediaInBinContext(Media media, MediaBin bin) : this(media, bin, null)
        {
        }
    }
}
