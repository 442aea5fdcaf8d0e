using afc;
using ado;
using Brivevia.Helpers;

namespace ProjectSummaryComparers
{
	internal class ProjectSummaryComparer: ComparerFactory<ProjectSummary>
	{
		public override bool Equals(ProjectSummary p1, ProjectSummary p2)
		{
			if (ReferenceEquals(p1, p2))
				return true;

			// One null side never equals a non-null one.
			if (p1==null || p2==null)
				return false;

			// Only the five summary fields count; Name and version limits are ignored.
			if (!StringHelper.AreEqual(p1.Title,p2.Title))
				return false;

			if (!StringHelper.AreEqual(p1.Artist,p2.Artist))
				return false;

			if (!StringHelper.AreEqual(p1.Comments,p2.Comments))
				return false;

			if (!StringHelper.AreEqual(p1.Copyright,p2.Copyright))
				return false;

			if (!StringHelper.AreEqual(p1.Engineer,p2.Engineer))
				return false;

			return true;
		}
	}
}
