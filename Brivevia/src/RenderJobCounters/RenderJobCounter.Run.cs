using System.IO;

namespace RenderJobCounters
{
	partial class RenderJobCounter
	{
		/// <summary>
		/// Names the job's output file after its source; with several jobs the position is added,
		/// and a name already taken in the set gets the position as well.
		/// </summary>
		protected override void Run()
		{
			this.firstText = Path.GetFileNameWithoutExtension(this.Job.FilePath);
			this.secondText = this.jobCount > 1 ? combinedText + this.position : string.Empty;
			this.thirdText = this.firstText + this.secondText;
			if (this.fileNameSet != null)
			{
				if (!this.fileNameSet.Add(this.thirdText.ToLowerInvariant()))
				{
					this.thirdText += baseText + this.position;
					this.fileNameSet.Add(this.thirdText.ToLowerInvariant());
				}
			}
			this.isSet = true;
			this.Text = this.thirdText;
		}
	}
}
