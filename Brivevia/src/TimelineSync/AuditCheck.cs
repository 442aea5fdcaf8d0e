using System;
using ScriptPortal.Vegas;
using abk;

namespace TimelineSync {
	/// <summary>
	/// Base of a project check: walks the project's markers, regions and bus tracks and hands each
	/// one to the handlers the check set in Start.
	/// </summary>
	internal abstract class AuditCheck {
		protected Action<MarkerEventArgs> MarkerHandler;
		protected Action<RegionEventArgs> RegionHandler;
		protected ti.BusTrackHandler BusTrackHandler;

		protected abstract void Start(AuditReport report, AuditRuleSet rules);

		public AuditReport Run(Project project, AuditRuleSet rules) {
			AuditReport report = new AuditReport();
			this.Start(report, rules);
			foreach (Marker marker in project.Markers) {
				this.MarkerHandler(new MarkerEventArgs(marker));
			}
			foreach (Region region in project.Regions) {
				this.RegionHandler(new RegionEventArgs(region));
			}
			foreach (BusTrack busTrack in project.BusTracks) {
				this.BusTrackHandler(new BusTrackEventArgs(busTrack));
			}
			return report;
		}
	}
}
