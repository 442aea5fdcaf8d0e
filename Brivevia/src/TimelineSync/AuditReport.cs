using System.Collections.Generic;

namespace TimelineSync {
	/// <summary>
	/// The messages a check found in the project, in the order found.
	/// </summary>
	internal sealed class AuditReport {
		public readonly List<AuditMessage> Messages = new List<AuditMessage>();

		public void Add(AuditMessage message, IAuditTarget[] targets) {
			message.Targets = targets;
			this.Messages.Add(message);
		}
	}
}
