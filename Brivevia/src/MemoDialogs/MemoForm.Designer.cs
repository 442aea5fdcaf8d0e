using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MemoDialogs
{
	internal partial class MemoForm
	{
		private void InitializeComponent()
		{
			memoEdit = new MemoEdit();
			copyButton = new SimpleButton();
			closeButton = new SimpleButton();
			SuspendLayout();
			memoEdit.Location = new Point(12, 12);
			memoEdit.Size = new Size(460, 260);
			memoEdit.ReadOnly = true;
			memoEdit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			copyButton.Location = new Point(316, 282);
			copyButton.Size = new Size(75, 23);
			copyButton.Text = "Copy";
			copyButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			closeButton.DialogResult = DialogResult.Cancel;
			closeButton.Location = new Point(397, 282);
			closeButton.Size = new Size(75, 23);
			closeButton.Text = "Close";
			closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			CancelButton = closeButton;
			ClientSize = new Size(484, 317);
			Controls.Add(memoEdit);
			Controls.Add(copyButton);
			Controls.Add(closeButton);
			Name = "MemoForm";
			ResumeLayout(false);
		}
	}
}
