namespace aeq
{
	/// <summary>
	/// Decides whether two items of a preset list hold the same settings; list editors take one to
	/// find duplicates.
	/// </summary>
	internal abstract class ComparerBase
	{
		internal abstract bool AreEqual(object x, object y);
	}
}
