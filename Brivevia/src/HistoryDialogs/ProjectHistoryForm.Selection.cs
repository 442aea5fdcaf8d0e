using Brivevia.Project;

namespace HistoryDialogs
{
	internal partial class ProjectHistoryForm
	{
		/// <summary>
		/// The history entry of the focused row.
		/// </summary>
		internal ProjectHistoryItem SelectedProject
		{
			get { return m_wtHistory.FocusedNode == null ? null : m_wtHistory.FocusedNode.Tag as ProjectHistoryItem; }
		}
	}
}
