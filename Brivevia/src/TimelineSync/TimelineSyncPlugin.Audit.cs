using System.Collections.Generic;
using ScriptPortal.Vegas;
using SymmetricTuples;

namespace TimelineSync {
	internal sealed partial class TimelineSyncPlugin {
		protected override void Start(AuditReport report, AuditRuleSet rules) {
			this.report = report;
			this.rules = rules;
			PositionTracker tracker = new PositionTracker();
			tracker.Owner = this;
			tracker.SeenPositions = new List<long>();
			this.MarkerHandler = tracker.CheckDuplicatePosition;
			MarkerRangeChecker checker = new MarkerRangeChecker();
			checker.Owner = this;
			checker.Ranges = new List<CurvePair<long>>();
			this.RegionHandler = checker.CheckMarkerRange;
			this.BusTrackHandler = this.OnBusTrack;
		}

		private string GetLocation(Marker marker) {
			return marker.Position.ToString();
		}

		private void CheckEffects(BusTrack busTrack, string name, Effects effects, string category) {
			foreach (Effect effect in effects) {
				AuditMessage message = new AuditMessage(this.rules.BusTrackEffects, name, category, effect.PlugIn.Name);
				this.report.Add(message, new IAuditTarget[0]);
			}
		}
	}
}
