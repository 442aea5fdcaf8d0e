using i;

namespace ob
{
	/// <summary>
	/// Base of the items an audit message points at: its kind, caption, description and image slot.
	/// </summary>
	internal abstract class ItemBase : TimelineSync.IAuditTarget
	{
		public readonly ItemKind Kind;
		public readonly string Caption;
		public readonly string Description;
		public readonly int Image;

		protected ItemBase(ItemKind kind, string caption, string description, int imageIndex)
		{
			this.Kind = kind;
			this.Caption = caption;
			this.Description = description;
			this.Image = imageIndex;
		}
	}
}
