namespace Brivevia.Project.Audit {
	/// <summary>
	/// One saved preset of the project auditor's options.
	/// </summary>
	public class AuditPreset {
	}
}
