namespace RenderJobChecks
{
	partial class PixelAspectValidator
	{
		/// <summary>
		/// A job whose sources differ in their properties is noted as a warning.
		/// </summary>
		protected override void Run()
		{
			if (!this.hasUniformProperties && this.warnings != null)
			{
				this.warnings.Add(this.Job.Name);
				this.Text = string.Join(System.Environment.NewLine, this.warnings.ToArray());
			}
		}
	}
}
