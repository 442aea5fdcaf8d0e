using System;
using Brivevia.Project;

namespace ProjectPropertyEditorUI
{
	internal partial class ProjectPropertyEditor
	{
		/// <summary>
		/// Shows the value page of the chosen type (the pages follow the order of the types).
		/// </summary>
		private void OnValueTypeChanged(object sender, EventArgs e)
		{
			this.tabPageControl1.SelectedIndex = (int)(ProjectPropertyType)this.editor5.EditValue;
		}
	}
}
