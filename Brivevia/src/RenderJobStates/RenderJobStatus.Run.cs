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
		/// Renders the job's range into its output file through the host's renderer: the range of
		/// the project the job carries, else of the open one.
		/// </summary>
		protected override void Run()
		{
			this.status = VegasHost.VegasState.Vegas.Render(new RenderArgs { Project = this.Job.NativeJob as Project, OutputFile = this.Job.OutputFile, RenderTemplate = this.Job.TemplateInstance, Start = this.renderStart, Length = this.renderEnd - this.renderStart });
			this.Text = this.status.ToString();
		}
	}
}
