/*
 * Wraps one AudioTrack as an ItemBase entry with the Track16 icon and two StringTable texts. The
 * description is set from StringTable after the base constructor runs.
 */
using App.Images;
using du;
using ob;
using ScriptPortal.Vegas;

namespace AudioTrackInfoItems
{
	internal sealed class AudioTrackInfoItem : ItemBase
	{
		private readonly AudioTrack track;

		public AudioTrackInfoItem(AudioTrack track)
			: base(StringTable.actk(), StringTable.afyz(), ImageIndex.Track16)
		{
			this.track = track;
			this.description = StringTable.afza();
		}
	}
}
