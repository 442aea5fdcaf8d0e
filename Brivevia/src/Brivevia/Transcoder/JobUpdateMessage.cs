/*
 * Copies a render job's ID, status, error text and progress into a serializable object once, at
 * construction; later changes to the job need a fresh instance.
 */
using System;
using ScriptPortal.Vegas;

namespace Brivevia.Transcoder
{
	[Serializable]
	class JobUpdateMessage
	{
		public Guid Id;

		[System.ComponentModel.DefaultValue(null)]
		public string ErrorMsg;

		[System.ComponentModel.DefaultValue(0)]
		public int Percent;

		[System.ComponentModel.DefaultValue(default(RenderStatus))]
		public ScriptPortal.Vegas.RenderStatus Status;

		public JobUpdateMessage(RenderJob job)
		{
			this.Id = job.ID;

			this.Status = job.Status;
			this.ErrorMsg = job.ErrorMsg;
			this.Percent = job.Progress;
		}
	}
}
