namespace afc
{
	/// <summary>
	/// A comparer of items of one type: either through the callback it is given, or through a
	/// subclass that overrides Equals.
	/// </summary>
	internal class ComparerFactory<T> : aeq.ComparerBase
	{
		internal delegate bool ComparisonCallback(T x, T y);

		private readonly ComparisonCallback callback;

		protected ComparerFactory()
		{
		}

		internal ComparerFactory(ComparisonCallback callback)
		{
			this.callback = callback;
		}

		public virtual bool Equals(T x, T y)
		{
			return callback(x, y);
		}

		internal override bool AreEqual(object x, object y)
		{
			return Equals((T)x, (T)y);
		}
	}
}
