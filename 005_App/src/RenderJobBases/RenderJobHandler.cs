using System;
using Brivevia.Transcoder;

namespace RenderJobBases
{
	abstract class RenderJobHandler : IDisposable
	{
		string text;
		RenderJob job;

		protected abstract void Run();

		protected RenderJobHandler(
			RenderJob job
		)
		{
			this.job = job;
		}

		/// <summary>
		/// Drops the job reference; derived handlers that override this must call the base method.
		/// </summary>
		public virtual void Dispose()
		{
			this.job = null;
		}
	}
}
