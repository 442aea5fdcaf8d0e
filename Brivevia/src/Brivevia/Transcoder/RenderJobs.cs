/*
 * Keeps the render queue as a list serialized under a Jobs root. It supports lookup by job ID,
 * importing jobs into the queue and its tree view, cleanup after loading, and counting waiting
 * jobs.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DevExpress.XtraTreeList.Nodes;
using ScriptPortal.Vegas;
using Brivevia.Controls;
using Core;
using Markers;

namespace Brivevia.Transcoder {
	[XmlRoot("Jobs"), Marker]
	public class RenderJobs : List<RenderJob> {

		internal RenderJob FindById(Guid id) {
			foreach(RenderJob m in this)
				if(m.ID == id)
					return m;
			return null;
		}
		/// <summary>
		/// A job already queued under the same ID is returned untouched. Otherwise a clone is
		/// added, and when resetStatus is set the clone gets the current creation time and its
		/// error and output file are cleared.
		/// </summary>
		internal static RenderJob ImportJob(RenderJob rj, RenderJobs jobs, bool resetStatus) {
			RenderJob found = jobs.FindById(rj.ID);
			if(found == null) {
				found = CoreLibrary.Clone<RenderJob>(rj);
				jobs.Add(found);
				if(resetStatus) {
					found.CreatedTime = DateTime.Now;
					found.ErrorMsg = null;
					found.OutputFile = null;
				}
			}
			return found;
		}
		/// <summary>
		/// Reuses the tree node already tagged with the job's ID by retagging it, or adds a new
		/// node. Either way that node is focused and scrolled into view. Returns null when
		/// sourceList yields no job.
		/// </summary>
		internal static RenderJob ImportJobIntoTree(WheelTree sourceList, WheelTree jobList, RenderJobs jobs, bool resetStatus) {
			RenderJob sourceRJ = TreeHelper.GetTag<RenderJob>(sourceList);
			if(sourceRJ != null) {
				RenderJob jobRJ = ImportJob(sourceRJ, jobs, resetStatus);
				TreeListNode existingNode = null;
				foreach(TreeListNode node in jobList.Nodes) {
					RenderJob t = TreeHelper.GetTag<RenderJob>(node);
					if(t != null && t.ID == jobRJ.ID) {
						existingNode = node;
						break;
					}
				}
				jobList.FocusedNode = (existingNode == null ? TreeHelper.AddNode(jobList, null, jobRJ) : TreeHelper.SetTag(existingNode, jobRJ));
				jobList.MakeNodeVisible(jobList.FocusedNode);
				return jobRJ;
			}
			return null;
		}
		[Marker]
		internal void OnLoaded() {
			// A job loaded with Rendering status is switched to Failed, and every job's caches are
			// then refreshed.
			foreach(RenderJob job in this) {
				if(job.Status == RenderStatus.Rendering)
					job.Status = RenderStatus.Failed;
				job.RefreshCaches();
			}
		}

		internal int CountQueued() {
			int num = 0;
			foreach(RenderJob job in this)
				if(job.Status == RenderStatus.Waiting)
					num++;
			return num;
		}
	}
}
