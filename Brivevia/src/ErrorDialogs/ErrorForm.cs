/*
 * Shows an error dialog with a short message in the memo and keeps a title and a longer detail
 * text in fields. Every constructor ends in the three-argument one. The exception forms pass the
 * exception's message as detail and its full ToString() text as issue.
 */
namespace ErrorDialogs {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using DevExpress.XtraEditors;

    partial class ErrorForm : Base.DialogBase {
        readonly string title;
        readonly string details;
        readonly System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btCancel;
        private SimpleButton btSave;
        private PictureEdit cover;
        private MemoEdit memo;
        private PictureEdit iconEdit;
        private LabelControl label1;
        private BackgroundWorker backgroundWorker;
        private LabelControl label2;
        private MemoEdit issueEdit;

        public ErrorForm(string title, string detail, string issue) {
            this.InitializeComponent();
            SetIcon(App.Images.ImageIndex.Error);

            this.btSave.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.Save];
            this.btCancel.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.Cancel];

            this.cover.Image = SystemIcons.Error.ToBitmap();

            this.memo.Text = detail;
            this.title = title;
            // details takes issue unless the helper turns it into null, and then falls back to
            // detail, as happens with the null issue from the two-argument constructor.
            this.details = ado.StringHelper.NullIfEmpty(issue) ?? detail;
        }

        public ErrorForm(string title, string detail)
            : this(title, detail, null) {
        }

        /// <summary>
        /// ex must not be null, because ex.ToString() is called on it.
        /// </summary>
        public ErrorForm(string title, Exception ex)
            : this(title, global::Text.TextHelpers.GetMessage(ex), ex.ToString()) {
        }

        public ErrorForm(Exception ex)
            : this(null, global::Text.TextHelpers.GetMessage(ex), ex.ToString()) {
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
