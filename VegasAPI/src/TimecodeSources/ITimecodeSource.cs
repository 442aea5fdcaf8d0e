using Sony.Vegas;

namespace TimecodeSources
{
	/// <summary>
	/// Reads and sets a timecode, with a flag set by index.
	/// </summary>
	internal interface ITimecodeSource
	{
		void SetFlag( int index, bool setPosition );
		void SetTimecode( Timecode value );

		Timecode GetTimecode( bool savedIndex );
		Timecode GetTimecode();
	}
}
