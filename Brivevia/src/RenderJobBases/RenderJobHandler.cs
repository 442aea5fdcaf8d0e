using System;
using Brivevia.Transcoder;

namespace RenderJobBases
{
	abstract class RenderJobHandler : IDisposable
	{
		string text;
		RenderJob job;

		protected abstract void Run();

		protected RenderJob Job
		{
			get { return this.job; }
		}

		protected string Text
		{
			get { return this.text; }
			set { this.text = value; }
		}

		/// <summary>
		/// Runs the handler on its job and returns the text it left.
		/// </summary>
		public string Execute()
		{
			this.Run();
			return this.text;
		}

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
