using System.Drawing;

namespace PromptDialogs
{
	internal partial class DoNotShowAgainDialog
	{
		private void InitializeComponent()
		{
			SuspendLayout();
			ClientSize = new Size(360, 96);
			Name = "DoNotShowAgainDialog";
			ResumeLayout(false);
		}
	}
}
