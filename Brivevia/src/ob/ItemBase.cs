using i;

namespace ob
{
	/// <summary>
	/// Base of the items an audit message points at: its kind, caption, description and image slot.
	/// An item may set its kind, caption or description again after the base constructor.
	/// </summary>
	internal abstract class ItemBase : TimelineSync.IAuditTarget
	{
		protected ItemKind kind;
		protected string caption;
		protected string description;
		public readonly int Image;

		protected ItemBase(ItemKind kind, string caption, string description, int imageIndex)
		{
			this.kind = kind;
			this.caption = caption;
			this.description = description;
			this.Image = imageIndex;
		}

		protected ItemBase(string caption, string description, int imageIndex)
			: this(ItemKind.None, caption, description, imageIndex)
		{
		}
	}
}
