/*
 * Public read-only view of a Timecode start, end and label.
 */
using ScriptPortal.Vegas;

namespace App.Timecodes.Ranges {

	public interface ITimecodeRange
	{

		Timecode Start { get; }
		Timecode End { get; }
		string Label { get; }

	}

}
