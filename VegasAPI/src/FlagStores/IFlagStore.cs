namespace FlagStores
{
	/// <summary>
	/// A store of flags addressed by index.
	/// </summary>
	internal interface IFlagStore
	{
		void SetFlag(int index, bool inDont);

		void ClearFlag(int index);

		bool TryGetFlag(out int flag);
	};
}
