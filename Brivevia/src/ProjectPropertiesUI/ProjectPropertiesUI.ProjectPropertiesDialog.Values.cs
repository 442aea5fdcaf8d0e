using ScriptPortal.Vegas;
using VegasHost;

namespace ProjectPropertiesUI
{
	internal partial class ProjectPropertiesDialog
	{
		/// <summary>
		/// Shows the open project's summary: title, artist, engineer, copyright and comments.
		/// </summary>
		private void LoadPresetValues()
		{
			SummaryProperties summary = VegasState.Vegas.Project.Summary;
			this.textEdit1.Text = summary.Title;
			this.textEdit2.Text = summary.Artist;
			this.textEdit3.Text = summary.Engineer;
			this.textEdit4.Text = summary.Copyright;
			this.memoEdit1.Text = summary.Comments;
			this.initialized = true;
		}
	}
}
