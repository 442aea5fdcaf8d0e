namespace TimelineSync {
	/// <summary>
	/// One finding: the rule it breaks, where in the project, its text and the label of the item.
	/// </summary>
	internal sealed class AuditMessage {
		public readonly string Rule;
		public readonly string Location;
		public readonly string Text;
		public readonly string Label;
		public IAuditTarget[] Targets;

		public AuditMessage(string rule, string location, string text, string label) {
			this.Rule = rule;
			this.Location = location;
			this.Text = text;
			this.Label = label;
		}
	}
}
