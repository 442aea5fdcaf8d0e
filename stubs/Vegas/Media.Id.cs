// Stand-in for the host API (ScriptPortal.Vegas): a media's identity in its project, numbered in
// the order the media are first asked for it.
namespace ScriptPortal.Vegas
{
    public partial class Media
    {
        private static long lastId;
        private long mediaId;

        public long MediaID
        {
            get
            {
                if (mediaId == 0) mediaId = System.Threading.Interlocked.Increment(ref lastId);
                return mediaId;
            }
        }
    }
}
