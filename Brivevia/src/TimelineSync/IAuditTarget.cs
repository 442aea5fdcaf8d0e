namespace TimelineSync {
	/// <summary>
	/// An item of the project an audit message points at.
	/// </summary>
	internal interface IAuditTarget {
	}
}
