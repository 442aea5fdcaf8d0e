/*
 * Shows text in a memo box under a given caption, with close and copy buttons.
 */
using System.ComponentModel;
using System.Text;
using DevExpress.XtraEditors;
using App.Images;
using Base;

namespace MemoDialogs
{
	internal partial class MemoForm: DialogBase
	{
		private IContainer components;
		private MemoEdit memoEdit;
		private SimpleButton closeButton;
		private SimpleButton copyButton;

		/// <summary>
		/// The builder is turned into a string once, so text appended to it later does not reach
		/// the form.
		/// </summary>
		public MemoForm(string caption, StringBuilder text)
			: this(caption, text.ToString())
		{
		}

		public MemoForm(string caption, string text)
		{
			InitializeComponent();
			SetIcon(ImageIndex.Memo);
			closeButton.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];
			copyButton.Image = ImageIndex.Collection.Images[ImageIndex.Copy];
			Text = caption;
			memoEdit.Text = text;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
	}
}
