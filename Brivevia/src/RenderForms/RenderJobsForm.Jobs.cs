using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using Brivevia.Controls;
using Brivevia.Transcoder;

namespace RenderForms
{
	partial class RenderJobsForm
	{
		void dyu(int imageIndex)
		{
			SetIcon(imageIndex);
		}

		/// <summary>
		/// Each failed job shows its name and status.
		/// </summary>
		void hyp()
		{
			foreach (TreeListNode node in jobsTree.Nodes)
			{
				RenderJob job = TreeHelper.GetTag<RenderJob>(node);
				node.Text = job.Name + " - " + job.StatusText;
			}
			if (jobsTree.Nodes.Count > 0)
				jobsTree.FocusedNode = (TreeListNode)jobsTree.Nodes[0];
		}

		/// <summary>
		/// Puts the selected failed job back in the queue as a new job, and takes it off this list.
		/// </summary>
		void hyr(object sender, ItemClickEventArgs e)
		{
			TreeListNode node = jobsTree.FocusedNode;
			if (node == null)
				return;
			RenderJobs.ImportJobIntoTree(jobsTree, parentList, jobs, true).Status = ScriptPortal.Vegas.RenderStatus.Waiting;
			failedJobs.Remove(TreeHelper.GetTag<RenderJob>(node));
			jobsTree.Nodes.Remove(node);
			firstFlag = true;
		}

		void hys(object sender, ItemClickEventArgs e)
		{
			while (jobsTree.Nodes.Count > 0)
			{
				jobsTree.FocusedNode = (TreeListNode)jobsTree.Nodes[0];
				hyr(sender, e);
			}
		}

		/// <summary>
		/// Takes the selected job off the failed list.
		/// </summary>
		void hyt(object sender, ItemClickEventArgs e)
		{
			TreeListNode node = jobsTree.FocusedNode;
			if (node == null)
				return;
			failedJobs.Remove(TreeHelper.GetTag<RenderJob>(node));
			jobsTree.Nodes.Remove(node);
			secondFlag = true;
		}

		/// <summary>
		/// Closes with OK when jobs were queued or removed, so the owner saves its lists.
		/// </summary>
		void hyu(object sender, ItemClickEventArgs e)
		{
			DialogResult = firstFlag || secondFlag ? System.Windows.Forms.DialogResult.OK : System.Windows.Forms.DialogResult.Cancel;
		}
	}
}
