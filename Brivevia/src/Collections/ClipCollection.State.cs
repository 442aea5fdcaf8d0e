namespace Collections
{
	using System;

	internal sealed partial class ClipCollection
	{
		/// <summary>
		/// Set by every change of the list or of a clip in it.
		/// </summary>
		internal bool IsModified
		{
			get { return isModified; }
			set { isModified = value; }
		}

		private void OnItemChanged(object sender, EventArgs e)
		{
			IsModified = true;
		}
	}
}
