/*
 * Holds a job's render status, starting at default(RenderStatus), the value RenderBatch requires
 * for a job to be queued, together with the start and end timecodes given.
 */
using ScriptPortal.Vegas;
using Brivevia.Transcoder;

namespace RenderJobStates
{
	partial class RenderJobStatus : RenderJobBases.RenderJobHandler
	{
		RenderStatus status;

		Timecode renderStart;
		Timecode renderEnd;

		public RenderJobStatus(RenderJob job, Timecode renderStartTimecode, Timecode renderEndTimecode)
		: base(job)
		{
			hk.ErrorLogger.rko(du.StringTable.ahjf(), new object[0]);

			this.status = default(RenderStatus);

			this.renderStart = renderStartTimecode;
			this.renderEnd = renderEndTimecode;
		}
	}
}
