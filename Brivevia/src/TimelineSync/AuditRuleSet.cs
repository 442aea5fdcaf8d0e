namespace TimelineSync {
	/// <summary>
	/// The rules a message can name.
	/// </summary>
	internal sealed class AuditRuleSet {
		public readonly string DuplicateMarkers = nameof(DuplicateMarkers);
		public readonly string DuplicateRegions = nameof(DuplicateRegions);
		public readonly string BusTrackEffects = nameof(BusTrackEffects);
	}
}
