using System;
using f;
using i;
using ob;
using ScriptPortal.Vegas;

namespace CustomDataItems
{
	/// <summary>
	/// An item that works on a project's custom data.
	/// </summary>
	internal sealed partial class CustomDataItem : ItemBase
	{
		#region Private fields

		private readonly CustomDataContainer customData;
		private readonly ScriptRunner scriptRunner;
		private readonly Guid archiveGuid;

		#endregion

		#region Construction, initialization, & finalization

		/// <summary>
		/// Initializes the item.
		/// </summary>
		public CustomDataItem(CustomDataContainer customData, ScriptRunner scriptRunner, Guid archiveGuid)
		{
			this.customData = customData;
			this.archiveGuid = archiveGuid;
			this.scriptRunner = scriptRunner;
			// Kind is set before Initialize, which may depend on it.
			this.kind = ItemKind.CustomData | ItemKind.Storage | ItemKind.Target;
			this.Initialize();
		}

		#endregion
	}
}
