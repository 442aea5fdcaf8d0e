using ScriptPortal.Vegas;

namespace RenderJobStates
{
	partial class RenderJobStatus
	{
		public RenderStatus Status
		{
			get { return this.status; }
		}

		/// <summary>
		/// Renders the job's range into its output file through the host's renderer.
		/// </summary>
		protected override void Run()
		{
			this.status = VegasHost.VegasState.Vegas.Render(this.Job.OutputFile, this.Job.TemplateInstance, this.renderStart, this.renderEnd - this.renderStart);
			this.Text = this.status.ToString();
		}
	}
}
